#!/bin/bash
# Plays three guesses, one of them empty, then ends the input: one prompt a read, and the program ends by itself.
cd "$(dirname "$0")/.." && dotnet build -v q --nologo || exit 1
out=$(printf 'bee\n\nbuzzing\n' | timeout 60 dotnet run --no-build)
status=$?
want=$'Welcome to Super Easy Hangman\nGuess the Word: Guess the Word: Guess the Word: Guess the Word: '
if [ $status = 0 ] && [ "$out" = "$want" ]; then
  echo "1 passed, 0 failed"
else
  echo "FAIL: exit $status, output: $out"
  echo "0 passed, 1 failed"
  exit 1
fi
