# Helpers of the HTTP checks: one cookie jar, as a visitor's browser keeps.
SITE_URL=http://127.0.0.1:$PORT
JAR=$(mktemp)
PASSED=0
FAILED=0

# fetch PAGE [curl options]: the page's HTML
fetch() { curl -s -b $JAR -c $JAR "$SITE_URL/$1" "${@:2}"; }
# where PAGE: the status and where it redirects to
where() { curl -s -o /dev/null -w '%{http_code} %{redirect_url}' -b $JAR -c $JAR "$SITE_URL/$1" "${@:2}"; }
# postback PAGE NAME=VALUE...: posts PAGE's form back with its view state and the fields given; prints the response
postback() {
    local html=$(fetch "$1") page=$1 field args=()
    shift
    for field in __VIEWSTATE __EVENTVALIDATION; do
        args+=(--data-urlencode "$field=$(grep -o "id=\"$field\" value=\"[^\"]*\"" <<<"$html" | sed 's/.*value="//; s/"$//')")
    done
    for field in "$@"; do
        args+=(--data-urlencode "$field")
    done
    fetch "$page" -w '%{http_code} %{redirect_url}' "${args[@]}"
}
# has NAME TEXT NEEDLE...: passes when TEXT holds every NEEDLE; a NEEDLE of !X passes when TEXT lacks X
has() {
    local name=$1 text=$2 needle
    shift 2
    for needle in "$@"; do
        if [[ $needle == !* ]]; then
            [[ $text != *"${needle:1}"* ]] || { FAILED=$((FAILED + 1)); echo "FAIL: $name: has '${needle:1}'"; return; }
        else
            [[ $text == *"$needle"* ]] || { FAILED=$((FAILED + 1)); echo "FAIL: $name: lacks '$needle'"; return; }
        fi
    done
    PASSED=$((PASSED + 1))
    echo "ok: $name"
}
