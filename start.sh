nginx -c $PWD/nginx.conf
cd src/App_Data
[ -f WA.db ] || sqlite3 WA.db < WA.sql
cd ..
exec fastcgi-mono-server4 /applications=/:. /socket=tcp
