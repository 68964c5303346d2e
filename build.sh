#!/usr/bin/env bash
# build.sh test : builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
# build.sh run  : builds, starts the reader stand-in with stubs/tags.txt, then the program.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# No sound card (/proc/asound/cards missing or listing none): Mono's sounds go to the null device of stubs/asound.conf.
if ! grep -qs '^ *[0-9]' /proc/asound/cards; then export ALSA_CONFIG_PATH="$PWD/stubs/asound.conf"; fi
dotnet build src/Priretra.csproj -nologo -v q
dotnet build stubs/ReaderStandIn/ReaderStandIn.csproj -nologo -v q
case "${1:-test}" in
  test)
    dotnet build tests/Priretra.Tests/Priretra.Tests.csproj -nologo -v q
    # The runner goes beside the tests, so the program's folder (Application.StartupPath) is theirs.
    out=tests/Priretra.Tests/bin/Debug/net48
    find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472 -maxdepth 1 -type f -exec cp -u {} "$out/" \;
    runner=$out/xunit.console.exe
    # Now and then Mono 6.8 dies of a native SIGSEGV inside its own garbage collector. Such a
    # run, which is no failed test, is made once more. The output goes to a file, not a pipe:
    # a reader stand-in left behind by the dead run still holds its error output, and a pipe
    # would wait for it.
    for attempt in 1 2; do
      rc=0
      log=$(mktemp)
      xvfb-run -a mono "$runner" "$out/Priretra.Tests.dll" -parallel none > "$log" 2>&1 || rc=$?
      cat "$log"
      grep -q "Native Crash Reporting" "$log" || break
    done
    # The plain closing line: N passed, N failed.
    sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' "$log" | tail -1 \
      | awk '{ printf "%d passed, %d failed\n", $1 - $2 - $3, $2 + $3 }'
    rm -f "$log"
    exit $rc
    ;;
  run)
    mono stubs/ReaderStandIn/bin/Debug/net48/ReaderStandIn.exe --port 2000 --udp-port 2000 --tags stubs/tags.txt &
    reader=$!
    trap 'kill $reader' EXIT
    if [ -n "${DISPLAY:-}" ]; then mono src/bin/Debug/net48/Priretra.exe; else xvfb-run -a mono src/bin/Debug/net48/Priretra.exe; fi
    ;;
esac
