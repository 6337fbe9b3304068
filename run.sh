#!/usr/bin/env bash
# bash run.sh test        编译并运行测试
# bash run.sh [窗体名]     编译并启动程序（frmFreightMng、frmFreightList、frmEditFreightList，缺省为运价维护）
# 两者都先准备本机 PostgreSQL：没有数据库集群时创建，没有运行时启动（用户 postgres，127.0.0.1，
# 端口取自 App.config）。测试每次新建数据库 eafoa 并载入 db/schema.sql 与 db/sample.sql；
# 启动程序时只在没有数据库 eafoa 时这样做，否则沿用上次留下的数据。
set -euo pipefail
cd "$(dirname "$0")"
port=$(grep -o 'Port=[0-9]*' App.config | head -1 | cut -d= -f2)
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
data=/var/lib/postgresql/winfreight
pg() { runuser -u postgres -- "$@"; }
if [ ! -f "$data/PG_VERSION" ]; then
    mkdir -p "$data" && chown postgres:postgres "$data"
    pg "$bin/initdb" -D "$data" -A trust -U postgres -E UTF8 --locale=C >/dev/null
fi
if ! pg "$bin/pg_ctl" -D "$data" status >/dev/null; then
    pg "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w -o "-p $port -c listen_addresses=127.0.0.1 -k /tmp" start >/dev/null
fi
psql=(env PGOPTIONS=--client-min-messages=warning psql -h 127.0.0.1 -p "$port" -U postgres -v ON_ERROR_STOP=1 -q)
if [ "${1:-}" = test ] || [ -z "$("${psql[@]}" -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'eafoa'")" ]; then
    "${psql[@]}" -d postgres -c "DROP DATABASE IF EXISTS eafoa WITH (FORCE)" -c "CREATE DATABASE eafoa"
    "${psql[@]}" -d eafoa -f db/schema.sql -f db/sample.sql >/dev/null
fi

export MONO_IOMAP=all
x=(); [ -n "${DISPLAY:-}" ] || x=(xvfb-run -a -s "-screen 0 1280x800x24")
if [ "${1:-}" = test ]; then
    dotnet build tests -nologo -v q
    # 测试运行器放在程序旁边：窗体从 Application.StartupPath 读取 Templates
    cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* tests/bin/Debug/net48/
    "${x[@]}" mono tests/bin/Debug/net48/xunit.console.exe tests/bin/Debug/net48/RENRILIA.OA.WinFreight.Tests.dll -noshadow -parallel none
else
    dotnet build -nologo -v q
    "${x[@]}" mono bin/Debug/net48/RENRILIA.OA.WinFreight.exe "$@"
fi
