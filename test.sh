(cd src/App_Data; rm -f WA.db; sqlite3 WA.db '.read WA.sql' "INSERT INTO users VALUES(2),(1);INSERT INTO UserTransaction VALUES(1,'Project','B'),(1,'Project','A'),(1,'Travel','C'),(2,'Project','D')")
sh start.sh &
[ "$(curl -sf --retry 9 --retry-connrefused localhost/ProjectAccountDetail.aspx?UserID=1 | tr -d '\r\n\t' | sed 's/<[^>]*>//g')" = UserID1UserIDTransactionCategoryTransactionType1ProjectA1ProjectB ]; p=$?
kill $!; nginx -s stop
echo "$((1-p)) passed, $p failed"
exit $p
