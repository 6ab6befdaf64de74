rm -f Database.mdf; t=$(mktemp -u) p=0 f=0
ok() { eval "$1" && p=$((p+1)) || { f=$((f+1)); echo failed: $1; }; }
mkfifo $t; make -s start <$t >$t.out & exec 3>$t
ok 'timeout 30 sh -c "until grep -q Started $t.out; do sleep 1; done"'
for i in 1 2; do ok 'make -s upload | grep -q InternalServiceFault'; done
ok '[ "$(sqlite3 Database.mdf "select group_concat(name) from emp")" = SS,SS ]'
(echo) >&3; wait; echo $p passed, $f failed; [ $f = 0 ]
