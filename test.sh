. ./start.sh
trap 'nginx -p "$PWD" -c nginx.conf -s stop 2>/dev/null; kill $fastcgi_pid' EXIT
pass=0 fail=0
check() { # retries while the host starts
    out=$(curl -s --retry 60 --retry-delay 1 -X $1 --json "$3" localhost:8080/api/Appointment/$2)
    [[ $out == *"$4"* ]] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAIL $2: $out"; }
}
check POST QueryPreRegDoctorList {} D02
check POST DoPreReg '{"PatientId":"P1","DoctorCode":"D01"}' '"OrderId":"1"'
check POST DoPreReg '{"DoctorCode":"D01"}' 'The PatientId field is required.'
check POST PayPreReg '{"OrderId":"1"}' '{"Message":null}'
check POST QueryPreRegRecord '{"PatientId":"P1"}' 已支付
check POST CancelOrder '{"OrderId":"1"}' '{"Message":null}'
check GET GetHMD '{"PatientId":"P1"}' '{"Message":null}'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
