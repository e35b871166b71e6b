#!/usr/bin/env bash
# Builds the program once, then runs it as a user does, with the typed lines on its standard input.
set -u
cd "$(dirname "$0")/.."
dotnet build src --nologo -v q || exit 1
program=src/bin/Debug/net10.0/FaktoriyelHesabi.dll
passed=0; failed=0

# check NAME INPUT EXPECTED...: runs the program on INPUT; it must exit 0 and print each EXPECTED line, in that order
check() {
  local name=$1 input=$2 output code rest line
  shift 2
  output=$(printf "$input" | dotnet "$program" 2>&1); code=$?
  rest=$output
  for line in "$@"; do
    if [[ "$rest" != *"$line"* ]]; then
      echo "FAIL $name: '$line' not found in order"; failed=$((failed + 1)); return
    fi
    rest=${rest#*"$line"}
  done
  if [ "$code" -ne 0 ]; then
    echo "FAIL $name: exit code $code"; failed=$((failed + 1)); return
  fi
  echo "ok   $name"; passed=$((passed + 1))
}

check "factorial" '25\n\n' $'\n120\n' '25! = 15511210043330985984000000'
check "again or exit" '3\ny\n0\nn\n' '3! = 6' 'Hesaplamak istediğiniz sayı: ' '0! = 1'

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
