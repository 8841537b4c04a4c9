#!/usr/bin/env bash
# Starts the program, adds two appointments with psql, and checks every value the grid shows for them.
cd "$(dirname "$0")/.."
./start.sh >/dev/null || exit 1
export PGPASSWORD=physio
q() { psql -qh 127.0.0.1 -U physio physio -c "$1"; }
q "INSERT INTO APPOINTMENT VALUES ('TST1', 'Mr', 'Test One', '2026-03-05', 'Massage', '1900-01-01 09:30', '1900-01-01 10:00', 'First visit'),
    ('TST2', 'Mrs.', 'Test Two', NULL, 'Traction', '1900-01-01 14:05', '1900-01-01 14:45', NULL)"
page=$(curl -s http://127.0.0.1:8080/AppointmentDetails.aspx | tr -d '\r\n\t' | sed -E 's/ *(<[^>]*>) */\1/g; s/ align="left"//g')
q "DELETE FROM APPOINTMENT WHERE PT_NO IN ('TST1', 'TST2')"
pass=0 fail=0
for row in '<td>1</td><td>TST1</td><td>Mr.Test One</td><td>05/03/2026</td><td>Massage</td><td>09:30 AM</td><td>10:00 AM</td><td>First visit</td>' \
    '<td>2</td><td>TST2</td><td>Mrs.Test Two</td><td></td><td>Traction</td><td>02:05 PM</td><td>02:45 PM</td><td>&nbsp;</td>'; do
    if [[ $page == *"$row"* ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: no row $row"; fi
done
echo "$pass passed, $fail failed"
((fail == 0))
