<html><body><h1>MyPAPServer</h1><p>PHP <?php echo PHP_VERSION; ?> is running.</p></body></html>
