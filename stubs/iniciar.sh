#!/usr/bin/env bash
# Stand-in for the update server: serves this folder on 127.0.0.1 with python3 -m http.server,
# builds the program, starts it from its output folder with ATUALIZACAO_URL pointing at the server,
# and stops the server when the program ends. Without a desktop: xvfb-run -a stubs/iniciar.sh
set -e
aqui=$(cd "$(dirname "$0")" && pwd)
porta=${PORTA:-8765}
dotnet build "$aqui/../src" -v q -nologo
python3 -m http.server "$porta" --bind 127.0.0.1 --directory "$aqui" >/dev/null 2>&1 &
servidor=$!
trap 'kill $servidor' EXIT
sleep 1
cd "$aqui/../src/bin/Debug/net48"
ATUALIZACAO_URL="http://127.0.0.1:$porta/" mono Controle_de_estoque.exe
