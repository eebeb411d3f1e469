#!/bin/sh
# Drives the jobs over HTTP as the page does, on a new database.
cd "$(dirname "$0")/.."
db=src/AdvMasterDetails/App_Data/MyDatabase.db
rm -f $db
setsid ./run.sh > /dev/null 2>&1 &
trap "kill -- -$!" EXIT
c="curl -sm 60 http://127.0.0.1:8080"
pass=0 fail=0
check() { [ "$2" = "$3" ] && pass=$((pass+1)) || { fail=$((fail+1)); echo "FAIL $1: $2"; }; }
names() { $c/Home/$1 | grep -o '"[A-Z][a-z]*"' | tr -d '\n'; }
post() { $c/Home/save -H 'Content-Type: application/json' -d "{\"OrderNo\":\"A1\",\"OrderDateString\":\"12-09-2026\",\"OrderDetails\":[$1]}"; }
check page "$($c/ --retry 60 --retry-delay 2 --retry-connrefused | grep -o 'id="[^"]*' | cut -c5- | tr '\n' ' ')" 'OrderNo OrderDate Description Category Product Quantity Rate add lines save result '
check categories "$(names getProductCategories)" '"Drinks""Fruits"'
check products "$(names getProducts?categoryID=1)" '"Apple""Pear"'
check save "$(post '{"ProductID":"2","Quantity":"3","Rate":"10.5"},{"ProductID":"3","Quantity":"1","Rate":"2"}')" '{"status":true}'
check stored "$(sqlite3 $db 'select * from OrderMaster natural join OrderDetails' | tr '\n' ' ')" '1|A1|2026-12-09 00:00:00||1|2|10.5|3 1|A1|2026-12-09 00:00:00||2|3|2|1 '
check "bad quantity" "$(post '{"ProductID":"2","Quantity":"x","Rate":"1"}')" '{"status":false}'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
