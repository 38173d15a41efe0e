#!/usr/bin/python3
# Stand-in for the Modbus TCP device that EvnoTix's Modbus driver (PlcComm/PlcCommunicator.cs)
# talks to: Debian's python3-pymodbus serves holding registers, input registers, coils and
# discrete inputs (protocol addresses 0..999, unit 1) on 127.0.0.1 at the port given as the first
# argument (the connection's Modbus_Port; default 15020, as 502 needs root) and keeps what clients
# write. Known starting values: holding register 100 = 1234, input register 100 = 4321, coil 100
# on, discrete input 100 on (the Universal tags 4x101, 3x101, 0x101, 1x101).
# Start: `/usr/bin/python3 modbus.py [port]`; stop: SIGTERM (exits 0).
import asyncio
import signal
import sys

from pymodbus.datastore import ModbusSequentialDataBlock, ModbusServerContext, ModbusSlaveContext
from pymodbus.server import StartAsyncTcpServer


def blok(yer, deger):
    degerler = [0] * 1000
    degerler[yer] = deger
    return ModbusSequentialDataBlock(0, degerler)


async def calis(port):
    cihaz = ModbusSlaveContext(hr=blok(100, 1234), ir=blok(100, 4321), co=blok(100, 1), di=blok(100, 1),
                               zero_mode=True)
    sunucu = await StartAsyncTcpServer(context=ModbusServerContext(slaves=cihaz, single=True),
                                       address=('127.0.0.1', port), allow_reuse_address=True, defer_start=True)
    gorev = asyncio.create_task(sunucu.serve_forever())
    await asyncio.wait([sunucu.serving, gorev], return_when=asyncio.FIRST_COMPLETED)
    if gorev.done():
        gorev.result()
    print('Modbus stand-in ready on 127.0.0.1:%d' % port, flush=True)
    await gorev


signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
asyncio.run(calis(int(sys.argv[1]) if len(sys.argv) > 1 else 15020))
