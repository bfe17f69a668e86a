# Generate, verify a wrong and the right code, remove, verify again.
cd "$(dirname "$0")/.."
dotnet run --project src --urls http://127.0.0.1:5080 & trap 'kill $!' EXIT
u=http://127.0.0.1:5080/Captcha/SimCaptcha
r=$(curl -s --retry 60 --retry-connrefused --retry-delay 2 -XPOST $u/generate)
t=${r:10:36} c=$(grep -oP '\d{4}(?=<)' <<<"$r")
v() { curl -s -XPOST -H Content-Type:application/json -d "{\"token\":\"$t\",\"code\":\"$1\"}" $u/verify; }
a=$(v x$c)$(v $c)$(curl -s -XPOST $u/remove?token=$t)$(v $c)
[ $a = falsetruefalse ] && echo '1 passed, 0 failed' || ! echo '0 passed, 1 failed'
