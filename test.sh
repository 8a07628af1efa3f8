# Starts the program on a two-line script; it must print that script.
printf 'one\ntwo\n' > /tmp/t.txt
[ "$(mono bin/Debug/net48/Program.exe /tmp/t.txt)" = "$(cat /tmp/t.txt)" ] && echo '1 passed, 0 failed'
