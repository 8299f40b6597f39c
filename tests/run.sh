#!/usr/bin/env bash
# Builds TelcomISAG, starts it with start.sh on loopback ports of its own, posts each gateway's SOAP requests
# (the files beside this script) with curl, and checks the reply and the lines the handler added to the log.
set -u
cd "$(dirname "$0")/.."
mkdir -p run
dotnet build src/TelcomISAG/TelcomISAG.csproj -nologo -v q > run/test-build.out 2>&1 || { cat run/test-build.out; exit 1; }
export TELCOMISAG_HTTP_PORT=${TEST_HTTP_PORT:-18080} TELCOMISAG_FASTCGI_PORT=${TEST_FASTCGI_PORT:-19000}
url=http://127.0.0.1:$TELCOMISAG_HTTP_PORT
log=src/TelcomISAG/TelcomISAG.log
./start.sh > run/test-start.out 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; wait $server' EXIT
for _ in $(seq 120); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' "$url/IsmpSpEngineServiceEx.asmx?wsdl")" = 200 ] && break
    kill -0 $server 2>/dev/null || break
    sleep 1
done

passed=0 failed=0
# check NAME PAGE SOAPACTION REQUEST-FILE PATTERN...: a pattern 'reply RE' must match the reply, 'log RE' a line
# that the call added to the log.
check() {
    local name=$1 page=$2 action=$3 file=$4 mark reply added want missing=
    shift 4
    mark=$(stat -c %s $log 2>/dev/null || echo 0)
    reply=$(curl -s -H 'Content-Type: text/xml; charset=utf-8' -H "SOAPAction: \"$action\"" \
        --data-binary @tests/$file "$url/$page.asmx")
    added=$(tail -c +$((mark + 1)) $log 2>/dev/null)
    for want; do
        case $want in
            reply\ *) grep -qE -- "${want#reply }" <<<"$reply" ;;
            log\ *) grep -qE -- "${want#log }" <<<"$added" ;;
        esac || missing="$missing\n  no match: $want"
    done
    if [ -z "$missing" ]; then
        passed=$((passed + 1)); echo "ok   $name"
    else
        failed=$((failed + 1)); echo -e "FAIL $name$missing\n  reply: $reply\n  log: $added"
    fi
}
local_ns=http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local

check "orderRelationUpdateNotify" IsmpSpEngineServiceEx "" orderRelationUpdateNotify.xml \
    "reply <orderRelationUpdateNotifyReturn [^>]*><resultCode [^>]*>0</resultCode><streamingNo [^>]*>SN-ORU-0001</streamingNo>" \
    "log Test - OPType is 1$" "log Test - userID is 13300000001$" "log Test - productID is PRD4711$"
check "serviceConsumeNotify" IsmpSpEngineServiceEx serviceConsumeNotify serviceConsumeNotify.xml \
    "reply <serviceConsumeNotifyReturn [^>]*><resultCode [^>]*>0</resultCode><streamingNo [^>]*>SN-SCN-0002</streamingNo>" \
    "log Test - productID is PRD0815$" "log Test - userID is 13300000002$"
check "notifyManagementInfo" IsmpSpEngineServiceEx notifyManagementInfo notifyManagementInfo.xml \
    "reply <notifyManagementInfoReturn [^>]*><resultCode [^>]*>0</resultCode><streamingNo [^>]*>SN-NMI-0003</streamingNo>" \
    "log Test - status is 3$" "log Test - ID is SP-900$"
check "TelcomISAGService notifySmsReception with header" TelcomISAGService "" notifySmsReception.xml \
    "reply <notifySmsReceptionResponse xmlns=\"$local_ns\" />" \
    "log Test - registrationIdentifier is REG-1$" "log Test - message is hello isag$" \
    "log Test - phone is tel:13300000003$" "log Test - linkId is LINK-7$" "log Test - transactionId is TX-42$"
check "TelcomISAGService notifySmsReception without message or header" TelcomISAGService "" notifySmsReceptionBare.xml \
    "reply <notifySmsReceptionResponse xmlns=\"$local_ns\" />" \
    "log Test - notifySmsReception1.message is null$" "log Test - NotifySOAPHeaderValue is null$"
check "TelcomISAGService notifySmsDeliveryReceipt" TelcomISAGService notifySmsDeliveryReceipt notifySmsDeliveryReceipt.xml \
    "reply <notifySmsDeliveryReceiptResponse xmlns=\"$local_ns\" />"
check "TelcomISAGDeliveryReceipt notifySmsDeliveryReceipt" TelcomISAGDeliveryReceipt "" notifySmsDeliveryReceipt.xml \
    "reply <notifySmsDeliveryReceiptResponse xmlns=\"$local_ns\" />" "log Test - correlator is CORR-9$" \
    "log Test - deliveryStatus is DeliveredToTerminal$" "log Test - address is tel:13300000004$"
check "TelcomISAGDeliveryReceipt notifySmsReception" TelcomISAGDeliveryReceipt notifySmsReception notifySmsReception.xml \
    "reply <notifySmsReceptionResponse xmlns=\"$local_ns\" />"

[ $failed = 0 ] || { echo "start.sh printed:"; cat run/test-start.out; }
echo "$passed passed, $failed failed"
[ $failed = 0 ]
