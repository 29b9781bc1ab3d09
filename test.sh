#!/usr/bin/env bash
# Builds, starts the site on its own port, runs the HTTP checks in tests/, then stops the site.
cd "$(dirname "$0")"
export PORT=${TEST_PORT:-8091}
./run.sh > /tmp/tuanstu-test.log 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null; wait $SERVER' EXIT
for i in $(seq 300); do
    curl -s -o /dev/null -f http://127.0.0.1:$PORT/About.aspx && break
    kill -0 $SERVER 2>/dev/null || { cat /tmp/tuanstu-test.log; exit 1; }
    sleep 1
done
. tests/lib.sh
for t in tests/test_*.sh; do
    . $t
done
echo "$PASSED passed, $FAILED failed"
[ $FAILED -eq 0 ]
