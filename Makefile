wcfservice.exe: src/*.cs App.config
	mcs -out:$@ -r:System.ServiceModel -r:System.Data src/*.cs
	cp App.config $@.config
Database.mdf:
	sqlite3 $@ < Database.sql
start: wcfservice.exe Database.mdf
	python3 stubs/sqlserver.py & NTLM_USER_FILE=stubs/ntlm.users mono wcfservice.exe; kill $$!
upload:
	curl -sH 'Content-Type: text/xml' -H 'SOAPAction: "http://tempuri.org/Iservice/upload"' -d '<Envelope xmlns="http://schemas.xmlsoap.org/soap/envelope/"><Body><upload xmlns="http://tempuri.org/"/></Body></Envelope>' localhost:8080/service
test:
	sh test.sh
