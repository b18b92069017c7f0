#!/usr/bin/python3
# Stand-in for SQL Server: a small TDS 7.4 server of our own for the program's SqlClient, on this machine.
# PRELOGIN without encryption, LOGIN7 with one SQL login (any other gets the login-failed error 18456),
# databases kept as files in a data folder (one file a database, named by the file);
# "select name FROM sysdatabases" as an SQL batch, and "BACKUP DATABASE @baza TO DISK = @plik WITH INIT"
# as sp_executesql, which writes the database's content to @plik. Anything else gets an error.
import argparse
import os
import socketserver
import struct

KOLACJA = bytes([0x09, 0x04, 0xD0, 0x00, 0x00])  # Latin1_General_CI_AS
ROZMIAR_PAKIETU = 4096


def b_varchar(tekst):
    return bytes([len(tekst)]) + tekst.encode('utf-16-le')


def us_varchar(tekst):
    return struct.pack('<H', len(tekst)) + tekst.encode('utf-16-le')


def envchange(typ, nowa, stara):
    dane = bytes([typ]) + nowa + stara
    return b'\xE3' + struct.pack('<H', len(dane)) + dane


def done(token, status, komenda=0, wiersze=0):
    return bytes([token]) + struct.pack('<HHQ', status, komenda, wiersze)


def blad(numer, klasa, tekst):
    dane = struct.pack('<iBB', numer, 1, klasa) + us_varchar(tekst) + b_varchar('localhost') + b_varchar('') + struct.pack('<i', 1)
    return b'\xAA' + struct.pack('<H', len(dane)) + dane


class SqlBlad(Exception):
    pass


class Polaczenie(socketserver.BaseRequestHandler):
    def czytaj(self, ile):
        dane = b''
        while len(dane) < ile:
            kawalek = self.request.recv(ile - len(dane))
            if not kawalek:
                raise EOFError()
            dane += kawalek
        return dane

    def odbierz(self):
        typ, tresc = None, b''
        while True:
            naglowek = self.czytaj(8)
            typ, status, dlugosc = struct.unpack('>BBH', naglowek[:4])
            tresc += self.czytaj(dlugosc - 8)
            if status & 0x01:
                return typ, tresc

    def wyslij(self, tresc, typ=0x04):
        porcja = ROZMIAR_PAKIETU - 8
        for i in range(0, max(len(tresc), 1), porcja):
            kawalek = tresc[i:i + porcja]
            status = 0x01 if i + porcja >= len(tresc) else 0x00
            self.request.sendall(struct.pack('>BBHHBB', typ, status, len(kawalek) + 8, 0, 1, 0) + kawalek)

    def handle(self):
        try:
            typ, tresc = self.odbierz()
            if typ != 0x12:
                return
            self.wyslij(self.prelogin())
            typ, tresc = self.odbierz()
            if typ != 0x10 or not self.login(tresc):
                return
            while True:
                typ, tresc = self.odbierz()
                if typ == 0x01:
                    self.wyslij(self.batch(tresc))
                elif typ == 0x03:
                    self.wyslij(self.rpc(tresc))
                else:
                    self.wyslij(blad(102, 15, 'Nieobsługiwany pakiet TDS %d.' % typ) + done(0xFD, 0x0002))
        except (EOFError, ConnectionError):
            pass

    def prelogin(self):
        opcje = [(0x00, bytes([16, 0, 0x07, 0xD0, 0, 0])), (0x01, b'\x02'), (0x02, b'\x00'), (0x03, b'\x00' * 4), (0x04, b'\x00')]
        przesuniecie = len(opcje) * 5 + 1
        naglowki, dane = b'', b''
        for nr, wartosc in opcje:
            naglowki += struct.pack('>BHH', nr, przesuniecie + len(dane), len(wartosc))
            dane += wartosc
        return naglowki + b'\xFF' + dane

    def login(self, tresc):
        def pole(nr):
            poz, ile = struct.unpack('<HH', tresc[36 + 4 * nr:40 + 4 * nr])
            return tresc[poz:poz + 2 * ile]
        uzytkownik = pole(1).decode('utf-16-le')
        haslo = bytes((((b ^ 0xA5) << 4) & 0xF0) | ((b ^ 0xA5) >> 4) for b in pole(2)).decode('utf-16-le')
        zintegrowane = tresc[25] & 0x80
        if zintegrowane or uzytkownik != self.server.login or haslo != self.server.haslo:
            self.wyslij(blad(18456, 14, "Login failed for user '%s'." % uzytkownik) + done(0xFD, 0x0002))
            return False
        akcept = b'\x01' + bytes([0x74, 0x00, 0x00, 0x04]) + b_varchar('Microsoft SQL Server') + bytes([16, 0, 0x07, 0xD0])
        odpowiedz = (envchange(1, b_varchar('master'), b_varchar('master'))
                     + envchange(7, bytes([5]) + KOLACJA, b'\x00')
                     + envchange(4, b_varchar(str(ROZMIAR_PAKIETU)), b_varchar(str(ROZMIAR_PAKIETU)))
                     + b'\xAD' + struct.pack('<H', len(akcept)) + akcept
                     + done(0xFD, 0x0000))
        self.wyslij(odpowiedz)
        return True

    def bazy(self):
        return sorted(os.listdir(self.server.dane))

    def batch(self, tresc):
        naglowki = struct.unpack('<I', tresc[:4])[0]
        zapytanie = ' '.join(tresc[naglowki:].decode('utf-16-le').split())
        if zapytanie.lower() != 'select name from sysdatabases':
            return blad(102, 15, "Incorrect syntax near '%s'." % zapytanie[:30]) + done(0xFD, 0x0002)
        kolumny = b'\x81' + struct.pack('<HIH', 1, 0, 0) + b'\xE7' + struct.pack('<H', 256) + KOLACJA + b_varchar('name')
        bazy = self.bazy()
        wiersze = b''.join(b'\xD1' + struct.pack('<H', 2 * len(nazwa)) + nazwa.encode('utf-16-le') for nazwa in bazy)
        return kolumny + wiersze + done(0xFD, 0x0010, 0xC1, len(bazy))

    def rpc(self, tresc):
        poz = struct.unpack('<I', tresc[:4])[0]
        dlugosc = struct.unpack('<H', tresc[poz:poz + 2])[0]
        if dlugosc == 0xFFFF:
            procedura = struct.unpack('<H', tresc[poz + 2:poz + 4])[0]
            poz += 6
        else:
            procedura = tresc[poz + 2:poz + 2 + 2 * dlugosc].decode('utf-16-le').lower()
            poz += 4 + 2 * dlugosc
        try:
            if procedura not in (10, 'sp_executesql'):
                raise SqlBlad(2812, "Could not find stored procedure '%s'." % procedura)
            parametry = []
            while poz < len(tresc):
                nazwa, wartosc, poz = self.parametr(tresc, poz)
                parametry.append((nazwa, wartosc))
            zmienne = dict(parametry[2:])
            polecenie = ' '.join(parametry[0][1].split()).lower()
            if polecenie != 'backup database @baza to disk = @plik with init':
                raise SqlBlad(102, "Incorrect syntax near '%s'." % parametry[0][1][:30])
            self.backup(zmienne['@baza'], zmienne['@plik'])
            return done(0xFF, 0x0000, 0) + b'\x79' + struct.pack('<i', 0) + done(0xFE, 0x0000)
        except SqlBlad as e:
            return blad(e.args[0], 16, e.args[1]) + done(0xFE, 0x0002)

    def parametr(self, tresc, poz):
        nazwa = tresc[poz + 1:poz + 1 + 2 * tresc[poz]].decode('utf-16-le')
        poz += 2 + 2 * tresc[poz]
        typ = tresc[poz]
        if typ not in (0xE7, 0xEF):
            raise SqlBlad(8016, 'Parametr %s: nieobsługiwany typ %d.' % (nazwa, typ))
        maks = struct.unpack('<H', tresc[poz + 1:poz + 3])[0]
        poz += 8
        if maks != 0xFFFF:
            ile = struct.unpack('<H', tresc[poz:poz + 2])[0]
            if ile == 0xFFFF:
                return nazwa, None, poz + 2
            return nazwa, tresc[poz + 2:poz + 2 + ile].decode('utf-16-le'), poz + 2 + ile
        calosc, poz = struct.unpack('<Q', tresc[poz:poz + 8])[0], poz + 8
        if calosc == 0xFFFFFFFFFFFFFFFF:
            return nazwa, None, poz
        wartosc = b''
        while True:
            ile, poz = struct.unpack('<I', tresc[poz:poz + 4])[0], poz + 4
            if ile == 0:
                return nazwa, wartosc.decode('utf-16-le'), poz
            wartosc, poz = wartosc + tresc[poz:poz + ile], poz + ile

    def backup(self, baza, plik):
        if baza not in self.bazy():
            raise SqlBlad(911, "Database '%s' does not exist. Make sure that the name is entered correctly." % baza)
        try:
            with open(os.path.join(self.server.dane, baza), 'rb') as zrodlo, open(plik, 'wb') as cel:
                cel.write(zrodlo.read())
        except OSError as e:
            raise SqlBlad(3201, "Cannot open backup device '%s'. Operating system error %d(%s)." % (plik, e.errno or 0, e.strerror))


class Serwer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    argumenty = argparse.ArgumentParser(description=__doc__)
    argumenty.add_argument('--port', type=int, default=1433)
    argumenty.add_argument('--login', required=True)
    argumenty.add_argument('--haslo', required=True)
    argumenty.add_argument('--dane', required=True)
    a = argumenty.parse_args()
    serwer = Serwer(('127.0.0.1', a.port), Polaczenie)
    serwer.login, serwer.haslo, serwer.dane = a.login, a.haslo, a.dane
    serwer.serve_forever()
