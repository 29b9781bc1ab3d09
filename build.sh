#!/usr/bin/env bash
# Installs the host, makes App_Data/TuanStu.db from schema.sql and compiles stubs/ into the site's Bin/.
set -e
cd "$(dirname "$0")"
SITE=src/c-sharp/foodtuan
PACKAGES="mono-fastcgi-server4 mono-mcs libmono-sqlite4.0-cil sqlite3 nginx-light curl"
if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PACKAGES >/dev/null
fi
rm -f $SITE/App_Data/TuanStu.db
sqlite3 $SITE/App_Data/TuanStu.db < $SITE/App_Data/schema.sql
if ls stubs/*.cs >/dev/null 2>&1; then
    mkdir -p $SITE/Bin
    mcs -target:library -out:$SITE/Bin/TuanStu.Stubs.dll -r:System.Web -r:System.Configuration -r:System.Data -r:Mono.Data.Sqlite stubs/*.cs
fi
