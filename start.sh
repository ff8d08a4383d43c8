dotnet build src/MedicalManage.Controller.Appointment || exit 1
fastcgi-mono-server4 /applications=/:src/MedicalManage.Controller.Appointment /socket=tcp:127.0.0.1:9000 &
fastcgi_pid=$!
nginx -p "$PWD" -c nginx.conf
