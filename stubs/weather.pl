#!/usr/bin/perl
# Stand-in for the weather database that cannot be had: makes the sample weather files, a year
# of hourly global irradiance and air temperature per location of LOCATIONS.xml, from a clear-sky
# formula, day-to-day clouds and a seasonal and daily temperature course. Writes OUTDIR/W<id>.csv
# (plain text, packed by pack.sh for the CSV adapter) and OUTDIR/W<id>.bin (read as is by the BIN
# adapter). Irradiance in mW/m2, temperature in m°C.
# Usage: weather.pl LOCATIONS.xml OUTDIR
use strict;
my ($src, $out) = @ARGV;
my @mdays = (31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31);
my $pi = 4 * atan2(1, 1);
open(my $fh, '<', $src) or die "$src: $!";
my $xml = do { local $/; <$fh> };
mkdir $out;
for my $loc ($xml =~ m{<Standort>(.*?)</Standort>}sg) {
	my %v = map { my ($x) = $loc =~ m{<$_>([^<]*)</$_>}; $x =~ tr/,/./; ($_ => $x) }
		qw(ID Breitengrad Laengengrad Laengengrad_Korrektur);
	my $id = $v{ID};
	my $lat = $v{Breitengrad} * $pi / 180;
	my $tmean = 40 - 0.6 * abs($v{Breitengrad});
	my $cloudy = abs($v{Breitengrad}) > 25 ? 0.03 * (abs($v{Breitengrad}) - 25) : 0;
	my $seed = $id * 7919;
	open(my $csv, '>', "$out/W$id.csv") or die $!;
	open(my $bin, '>:raw', "$out/W$id.bin") or die $!;
	print $csv "StandortID:$id\n";
	print $bin pack('l<', $id);
	my $n = 0;
	for my $m (1 .. 12) {
		for my $d (1 .. $mdays[$m - 1]) {
			$n++;
			$seed = ($seed * 1103515245 + 12345) % 2147483648;
			my $sky = 1 - $cloudy * $seed / 2147483648;
			my $decl = 23.45 * $pi / 180 * sin(2 * $pi * (284 + $n) / 365);
			for my $h (0 .. 23) {
				my $solar = $h + 0.5 + ($v{Laengengrad} + $v{Laengengrad_Korrektur}) / 15;
				my $sinh = sin($lat) * sin($decl) + cos($lat) * cos($decl) * cos(($solar - 12) * $pi / 12);
				my $g = $sinh > 0.01 ? 1098 * $sinh * exp(-0.057 / $sinh) * $sky : 0;
				my $t = $tmean - 9 * cos(2 * $pi * ($n - 20) / 365) + 4 * cos(2 * $pi * ($solar - 15) / 24) + 3 * ($sky - 0.6);
				my @rec = ($m, $d, $h * 60 + 30, int($g + 0.5) * 1000, int($t * 10 + ($t < 0 ? -0.5 : 0.5)) * 100);
				print $csv join(';', @rec), "\n";
				print $bin pack('l<5', @rec);
			}
		}
	}
	close($csv);
	close($bin);
}
