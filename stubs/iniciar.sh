#!/usr/bin/env bash
# The start on this machine: starts the service stand-ins (stubs/Servidor) on 127.0.0.1 and then the
# console phone (stubs/Telefone) pointed at them. Commands one a line on stdin (a script can be piped);
# the stand-ins' messages (activation codes, new passwords) go to stderr.
#   stubs/iniciar.sh [--dados PASTA ...]      PORTA=8765 by default
set -euo pipefail
raiz="$(cd "$(dirname "$0")/.." && pwd)"
porta="${PORTA:-8765}"
dotnet build "$raiz/stubs/Servidor/Servidor.csproj" -nologo -v q >&2
dotnet build "$raiz/stubs/Telefone/Telefone.csproj" -nologo -v q >&2
dotnet "$raiz/stubs/Servidor/bin/Debug/net10.0/Servidor.dll" --porta "$porta" >&2 &
servidor=$!
trap 'kill "$servidor" 2>/dev/null || true' EXIT
for _ in $(seq 100); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$porta") 2>/dev/null; then
        break
    fi
    sleep 0.2
done
dotnet "$raiz/stubs/Telefone/bin/Debug/net10.0/Telefone.dll" \
    --central "http://127.0.0.1:$porta/CalnoRix.svc" --cep "http://127.0.0.1:$porta/Cep" "$@"
