# PUTs theme settings to the example and GETs them back.
set -e
url=http://127.0.0.1:5080/api/fermion-theme-management/settings
dotnet run --urls http://127.0.0.1:5080 &
trap "kill $!; dotnet build-server shutdown" EXIT
for i in {1..120}; do curl -s $url && break; sleep 1; done
curl -sf -X PUT -H Content-Type:application/json -d '{"style":"Dark"}' $url
curl -sf $url | grep -q '"style":"Dark"'
