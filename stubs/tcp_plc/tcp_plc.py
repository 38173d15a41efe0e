#!/usr/bin/python3
# Stand-in for the device that EvnoTix's raw TCP driver ("Only_TCP", PlcComm/PlcClient.cs) talks
# to, written from PlcClient's own request and answer code (Python 3 standard library only). It
# listens on 127.0.0.1 at the port given as the first argument (the connection's TCP_Port; default
# 18000) and keeps a value for each tag address.
#
# PlcClient sends XML documents with no delimiter. Each tag is an element with its address in the
# attribute of string-table slot 577 and a value as its text: the tag-list request (reading)
# carries the empty text of slot 55, the write request the value to write. A request with values
# is stored and gets no answer, as PlcClient reads none. A tag-list request gets one answer in one
# burst: an element named by the XPath of slot 2276 with the address attribute and the value as
# its text, holding the marker texts of slots 2417-2419 that PlcClient looks for. The hidden texts
# are their placeholders ("S" + slot number), as in the program. The XPath placeholder selects
# only the answer's root element, so the answer holds the first tag of the request.
# Known starting value: MW100 (Word) = 1234, whose address holds the type separator of slot 70.
# Start: `/usr/bin/python3 tcp_plc.py [port]`; stop: SIGTERM (exits 0).
import re
import signal
import socketserver
import sys
import xml.etree.ElementTree as ET

ADRES = 'S577'
CEVAP = 'S2276'
ISARETLER = ('S2417', 'S2418', 'S2419')
degerler = {'MW100S70WORD': '1234'}


def belgeleri_ayir(tampon):
    """The complete documents at the start of tampon, and what is left of it."""
    belgeler = []
    while True:
        kok = re.search(rb'<([A-Za-z_][\w.-]*)', tampon)
        if not kok:
            return belgeler, tampon
        son = tampon.find(b'</' + kok.group(1) + b'>', kok.end())
        if son == -1:
            return belgeler, tampon
        son += len(kok.group(1)) + 3
        belgeler.append(tampon[kok.start():son])
        tampon = tampon[son:]


class Baglanti(socketserver.BaseRequestHandler):
    def handle(self):
        tampon = b''
        while True:
            gelen = self.request.recv(65536)
            if not gelen:
                return
            belgeler, tampon = belgeleri_ayir(tampon + gelen)
            for belge in belgeler:
                taglar = [e for e in ET.fromstring(belge).iter() if ADRES in e.attrib]
                if any(e.text for e in taglar):
                    for e in taglar:
                        degerler[e.attrib[ADRES].upper()] = e.text or ''
                elif taglar:
                    adres = taglar[0].attrib[ADRES]
                    cevap = ET.Element(CEVAP, dict([(ADRES, adres)] + [(i, '') for i in ISARETLER]))
                    cevap.text = degerler.get(adres.upper(), '0')
                    self.request.sendall(ET.tostring(cevap))


class Sunucu(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
port = int(sys.argv[1]) if len(sys.argv) > 1 else 18000
with Sunucu(('127.0.0.1', port), Baglanti) as sunucu:
    print('TCP PLC stand-in ready on 127.0.0.1:%d' % port, flush=True)
    sunucu.serve_forever()
