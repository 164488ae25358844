<?php // Stand-in setting, laid by stubs/setup: Debian's phpMyAdmin logs in to the program's MariaDB.
$cfg['Servers'][1]['host'] = '127.0.0.1';
$cfg['Servers'][1]['AllowNoPassword'] = true;
