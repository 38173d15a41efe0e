// Stand-in for the Siemens S7 PLC that EvnoTix's S7 driver (PlcComm/PlcConnection.cs) talks to:
// npm's node-snap7 S7Server serves data blocks DB1..DB10 (1024 bytes each) over ISO-on-TCP on
// 127.0.0.1:102 and keeps what clients write. DB1.DBW0 starts as the INT 12345 for read tests.
// Port 102 needs root. Start: `node plc.js` in this folder (after `npm install`); stop: SIGTERM.
var snap7 = require('node-snap7');

var server = new snap7.S7Server();
for (var no = 1; no <= 10; no++)
    server.RegisterArea(server.srvAreaDB, no, Buffer.alloc(1024));
var db1 = server.GetArea(server.srvAreaDB, 1);
db1.writeInt16BE(12345, 0);
server.SetArea(server.srvAreaDB, 1, db1);

if (server.StartTo('127.0.0.1') === false) {
    console.error('PLC stand-in: cannot listen on 127.0.0.1:102');
    process.exit(1);
}
console.log('PLC stand-in ready on 127.0.0.1:102 (DB1..DB10)');

function stop() {
    server.Stop();
    process.exit(0);
}
process.on('SIGTERM', stop);
process.on('SIGINT', stop);
setInterval(function () { }, 1 << 30);
