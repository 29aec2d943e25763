#!/bin/bash
# Builds and starts the host (start.sh) on loopback, sends each handler real requests and compares the answers.
cd "$(dirname "$0")"
./start.sh > /tmp/ajaxdemo-test.log 2>&1 &
pid=$!
trap 'kill $pid' EXIT
url=http://127.0.0.1:8080
for i in $(seq 300); do curl -sf -o /dev/null $url/JsonOutput.ashx && break; sleep 1; done
passed=0 failed=0
check() {
	if [ "$2" == "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: expected [$2], got [$3]"; fi
}

check JsonOutput '[{"Name":"橙子","Age":"18","Gender":"M","Email":"user.one@mail.example","Address":"上海"},{"Name":"苹果","Age":"17","Gender":"F","Email":"user.two@mail.example","Address":"北京"},{"Name":"椰子","Age":"20","Gender":"F","Email":"user.three@mail.example","Address":"广州"}]' \
	"$(curl -s $url/JsonOutput.ashx)"

check RegCheckNewUserName '用户名为空哦，请您填写用户名|用户名已存在，请重新选择用户名|用户民包含敏感词汇，请重新选择用户名|恭喜您，此用户名可以注册' \
	"$(curl -s $url/RegCheckNewUserName.ashx)|$(curl -s -G --data-urlencode NewName=火龙果 $url/RegCheckNewUserName.ashx)|$(curl -s --data-urlencode NewName=习大大 $url/RegCheckNewUserName.ashx)|$(curl -s -G --data-urlencode NewName=香蕉 $url/RegCheckNewUserName.ashx)"

check ZanCaiCount '1|2|1||' "$(for a in Zan Zan Cai Other; do curl -s "$url/ZanCaiCount.ashx?Action=$a"; echo -n '|'; done)"

counts() { sed -n 's/.*<span>\(.*\)<\/span>.*/\1/p' | tr '\n' ' '; }
check CountComments '1 0 |1 1 |1 1 ' "$(curl -s -d Zan=1 $url/CountComments.ashx | counts)|$(curl -s -d Cai=1 $url/CountComments.ashx | counts)|$(curl -s $url/CountComments.ashx | counts)"

echo "$passed passed, $failed failed"
[ $failed == 0 ]
