#!/bin/bash
# Stand-in tooling for the encrypted data files read through CalcMultiC.dll's ReadDataFile (see
# CalcMultiC.c): packs our own plain sample files into that reader's container,
#   "CMC1" | IV length, key length (int32 LE) | IV | key | AES-256-CBC ciphertext (PKCS7),
# with a fresh random key and IV per file. Usage: pack.sh PLAIN CONTAINER [PLAIN CONTAINER]...
set -e
hexbytes() { printf "$(printf '%s' "$1" | sed 's/../\\x&/g')"; }
while [ $# -ge 2 ]; do
	in=$1 out=$2
	shift 2
	iv=$(openssl rand -hex 16)
	key=$(openssl rand -hex 32)
	mkdir -p "$(dirname "$out")"
	{
		printf 'CMC1\x10\x00\x00\x00\x20\x00\x00\x00'
		hexbytes "$iv$key"
		openssl enc -aes-256-cbc -K "$key" -iv "$iv" -in "$in"
	} > "$out.tmp"
	mv -f "$out.tmp" "$out"
done
