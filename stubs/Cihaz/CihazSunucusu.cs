// Stand-in for the head-end device: a small TCP server on 127.0.0.1 (port 9760) that answers the
// configuration program's commands as shared/protocol.md describes them. Every reply is
// computed from its own state (tuning, LNB, assignments, keys, modulator settings) and from the
// channel table file. It is not the real device and knows nothing about it beyond that protocol.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Cihaz
{
    public class CihazSunucusu
    {
        public const int AliciSayisi = 4;
        const int YanitAraligiMs = 500;   // replies are at least this far apart
        const int SessizlikMs = 1000;     // an unfinished command is taken as it is after this pause

        readonly object kilit = new object();
        readonly List<string> komutlar = new List<string>();
        readonly List<string> yanitlar = new List<string>();
        readonly List<Atama> atamalar = new List<Atama>();
        readonly Stopwatch saat = Stopwatch.StartNew();
        long sonYanitMs = -YanitAraligiMs;
        int anahtarMenusuAlicisi; // receiver of the last REC1/RECL request (BISS frames may lack one)
        TcpListener dinleyici;
        Thread kabulIsi;
        volatile bool calisiyor;
        Baglanti etkin;
        TftpSunucusu tftp;

        public CihazSunucusu(string kanalTablosuYolu, int port = 9760, int tftpPort = 69)
        {
            Tablo = KanalTablosu.Oku(kanalTablosuYolu);
            Port = port;
            TftpPort = tftpPort;
            Alicilar = new AliciDurumu[AliciSayisi];
            FabrikaAyarlari();
        }

        public int Port { get; private set; }
        /// <summary>UDP port of the TFTP write server; 0 or less: none is started.</summary>
        public int TftpPort { get; private set; }
        public KanalTablosu Tablo { get; }
        public AliciDurumu[] Alicilar { get; }
        public ModulatorAyari Modulator { get; private set; }
        /// <summary>Set by 2001KAYIT3, cleared by a factory reset.</summary>
        public bool Kaydedildi { get; private set; }
        public byte[] YazilimDosyasi { get; private set; }
        /// <summary>AA status sent when a tune finds no transponder: '3' (no signal) or '0' (no answer, the program retries).</summary>
        public char KilitsizDurum { get; set; } = '3';
        /// <summary>Where to write a line per command and reply (null: nowhere).</summary>
        public TextWriter Gunluk { get; set; }

        /// <summary>Every command received, one entry per split command, bytes as Latin-1 chars.</summary>
        public List<string> AlinanKomutlar() { lock (kilit) return new List<string>(komutlar); }
        /// <summary>Every reply written to the socket, bytes as Latin-1 chars.</summary>
        public List<string> GonderilenYanitlar() { lock (kilit) return new List<string>(yanitlar); }
        public List<Atama> Atamalar() { lock (kilit) return new List<Atama>(atamalar); }
        public void KomutlariTemizle() { lock (kilit) { komutlar.Clear(); yanitlar.Clear(); } }
        /// <summary>Takes a command into the state without a connection and without a reply, as a
        /// device already set up before the program connects.</summary>
        public void Uygula(string komut) { lock (kilit) Isle(Ascii(komut), komut); }

        /// <summary>Waits until a command starting with <paramref name="basi"/> has been received.</summary>
        public bool KomutBekle(string basi, int zamanAsimiMs = 5000)
        {
            var sure = Stopwatch.StartNew();
            do
            {
                lock (kilit) if (komutlar.Exists(k => k.StartsWith(basi, StringComparison.Ordinal))) return true;
                Thread.Sleep(20);
            } while (sure.ElapsedMilliseconds < zamanAsimiMs);
            return false;
        }

        /// <summary>Empty state: receivers untuned with LNB on, no keys, no assignments, default modulators.</summary>
        public void FabrikaAyarlari()
        {
            lock (kilit)
            {
                for (int r = 0; r < AliciSayisi; r++)
                {
                    if (Alicilar[r] == null) Alicilar[r] = new AliciDurumu();
                    Alicilar[r].Sifirla();
                }
                Modulator = new ModulatorAyari();
                atamalar.Clear();
                Kaydedildi = false;
            }
        }

        public void Baslat()
        {
            dinleyici = new TcpListener(IPAddress.Loopback, Port);
            dinleyici.Start();
            Port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            calisiyor = true;
            if (TftpPort > 0)
            {
                try
                {
                    tftp = new TftpSunucusu(TftpPort, YazilimAlindi, Yaz);
                    TftpPort = tftp.Port;
                }
                catch (SocketException e) { Yaz("TFTP server not started on udp " + TftpPort + ": " + e.Message); TftpPort = 0; }
            }
            kabulIsi = new Thread(KabulDongusu) { IsBackground = true, Name = "cihaz-kabul" };
            kabulIsi.Start();
        }

        public void Durdur()
        {
            calisiyor = false;
            try { dinleyici?.Stop(); } catch (Exception) { }
            etkin?.Kapat();
            tftp?.Durdur();
            kabulIsi?.Join(2000);
        }

        void YazilimAlindi(string ad, byte[] veri)
        {
            lock (kilit) YazilimDosyasi = veri;
            Yaz("TFTP: received " + ad + " (" + veri.Length + " bytes)");
        }

        void Yaz(string satir)
        {
            var g = Gunluk;
            if (g == null) return;
            lock (g) g.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + satir);
        }

        // ---------------------------------------------------------------- connection handling

        void KabulDongusu()
        {
            while (calisiyor)
            {
                Socket s;
                try { s = dinleyici.AcceptSocket(); }
                catch (Exception) { if (calisiyor) continue; return; }
                s.NoDelay = true;
                var yeni = new Baglanti(this, s);
                var eski = Interlocked.Exchange(ref etkin, yeni);
                eski?.Kapat(); // one client at a time: a new connection replaces the old one
                Yaz("connection from " + s.RemoteEndPoint);
                yeni.Baslat();
            }
        }

        class Baglanti
        {
            readonly CihazSunucusu cihaz;
            readonly Socket soket;
            readonly BlockingCollection<byte[]> kuyruk = new BlockingCollection<byte[]>();
            readonly CancellationTokenSource iptal = new CancellationTokenSource();
            int kapali;

            public Baglanti(CihazSunucusu cihaz, Socket soket) { this.cihaz = cihaz; this.soket = soket; }
            public bool Kapali { get { return kapali != 0; } }

            public void Baslat()
            {
                new Thread(Oku) { IsBackground = true, Name = "cihaz-oku" }.Start();
                new Thread(Gonder) { IsBackground = true, Name = "cihaz-gonder" }.Start();
            }

            public void Yanitla(byte[] y) { if (!Kapali) kuyruk.Add(y); }

            public void Kapat()
            {
                if (Interlocked.Exchange(ref kapali, 1) != 0) return;
                iptal.Cancel();
                try { soket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
                try { soket.Close(); } catch (Exception) { }
                cihaz.Yaz("connection closed");
            }

            void Oku()
            {
                var tampon = new List<byte>();
                var parca = new byte[4096];
                long sonBayt = cihaz.saat.ElapsedMilliseconds;
                try
                {
                    while (!Kapali)
                    {
                        if (soket.Poll(100 * 1000, SelectMode.SelectRead))
                        {
                            int n = soket.Receive(parca);
                            if (n == 0) { cihaz.Ayir(tampon, true, this); break; } // client closed: finish, then close too
                            for (int i = 0; i < n; i++) tampon.Add(parca[i]);
                            sonBayt = cihaz.saat.ElapsedMilliseconds;
                            cihaz.Ayir(tampon, false, this);
                        }
                        else if (tampon.Count > 0 && cihaz.saat.ElapsedMilliseconds - sonBayt > SessizlikMs)
                            cihaz.Ayir(tampon, true, this);
                    }
                }
                catch (Exception) { }
                Kapat();
            }

            void Gonder()
            {
                try
                {
                    foreach (byte[] y in kuyruk.GetConsumingEnumerable(iptal.Token))
                    {
                        long bekle;
                        lock (cihaz.kilit) bekle = cihaz.sonYanitMs + YanitAraligiMs - cihaz.saat.ElapsedMilliseconds;
                        if (bekle > 0 && iptal.Token.WaitHandle.WaitOne((int)bekle)) return;
                        soket.Send(y); // one write per reply; with NoDelay it leaves as one segment
                        lock (cihaz.kilit)
                        {
                            cihaz.sonYanitMs = cihaz.saat.ElapsedMilliseconds;
                            cihaz.yanitlar.Add(Latin1(y, 0, y.Length));
                        }
                        cihaz.Yaz("<- " + Gorunur(y));
                    }
                }
                catch (Exception) { }
            }
        }

        // ---------------------------------------------------------------- splitting (protocol.md §2.1)

        // Known command starts. '?' stands for one ASCII digit.
        static readonly string[] Kaliplar =
        {
            "200BB3", "20DBB3", "201AA", "20DAA", "200?FRST3", "20Y?FRST", "200TMFR", "2001GDFR3",
            "2001STC ", "2001SIL ", "200#STC-", "2014a", "2000LNB", "2000UNB0113", "2000FORMAT3",
            "2001***", "2001+++", "2002RECL", "2002REC1", "2001KAYIT3",
        };

        // 2: the whole pattern is there; 1: what is there fits but is shorter; 0: no match.
        static int Eslesme(byte[] b, int bas, int son, string kalip)
        {
            for (int i = 0; i < kalip.Length; i++)
            {
                if (bas + i >= son) return 1;
                byte c = b[bas + i];
                if (kalip[i] == '?' ? !(c >= '0' && c <= '9') : c != kalip[i]) return 0;
            }
            return 2;
        }

        static bool KomutBaslangici(byte[] b, int bas, int son)
        {
            foreach (string k in Kaliplar) if (Eslesme(b, bas, son, k) != 0) return true;
            return false;
        }

        // Length of the command at b[bas..son): > 0 length, 0 incomplete, -1 not a known command.
        static int KomutUzunlugu(byte[] b, int bas, int son)
        {
            bool yarim = false;
            foreach (string k in Kaliplar)
            {
                int e = Eslesme(b, bas, son, k);
                if (e == 1) yarim = true;
                if (e == 2) return Uzunluk(k, b, bas, son);
            }
            return yarim ? 0 : -1;
        }

        static int Uzunluk(string kalip, byte[] b, int bas, int son)
        {
            int n = son - bas;
            switch (kalip)
            {
                case "201AA":
                case "20DAA":
                    {
                        // r F5 S5 P D '3'; an unselected combo would give "-1" for P or D.
                        int i = 16;
                        if (i >= n) return 0;
                        i += b[bas + i] == '-' ? 2 : 1;
                        if (i >= n) return 0;
                        i += b[bas + i] == '-' ? 2 : 1;
                        return i + 1 <= n ? i + 1 : 0;
                    }
                case "200TMFR":
                    // "200TMFR0T3" or "200TMFR<n>31T3": ends at the first "T3" after the digit.
                    for (int i = 8; i + 1 < n && i < 14; i++)
                        if (b[bas + i] == 'T' && b[bas + i + 1] == '3') return i + 2;
                    return n >= 15 ? 12 : 0;
                case "2001STC ":
                case "2001SIL ":
                    return n >= 18 ? 18 : 0;
                case "200#STC-":
                    for (int i = 8; i + 2 < n; i++)
                        if (b[bas + i] == '#' && b[bas + i + 1] == '!' && b[bas + i + 2] == '#') return i + 3;
                    return 0;
                case "2014a":
                    {
                        if (n < 6) return 0;
                        int i = (b[bas + 5] == '-' ? 7 : 6) + 4 + 8 + 4 + 1; // Q FFFF (E L)x4 SR4 '3'
                        return n >= i ? i : 0;
                    }
                case "2000LNB":
                    return n >= 11 ? 11 : 0;
                case "2002RECL":
                case "2002REC1":
                    return n >= 10 ? 10 : 0;
                case "2001***":
                    return CamCoz(b, bas, son, null);
                case "2001+++":
                    {
                        int kafa;
                        return BissCoz(b, bas, son, null, out kafa);
                    }
                default:
                    return kalip.Length;
            }
        }

        // CAM frame "2001***" n {code '#'}... '}'. Fills kodlar if given. Returns the length or 0.
        static int CamCoz(byte[] b, int bas, int son, List<byte> kodlar)
        {
            int i = bas + 8;
            while (true)
            {
                if (i >= son) return 0;
                if (b[i] == '}') return i + 1 - bas;
                if (i + 1 >= son) return 0;
                if (b[i + 1] != '#') break;
                kodlar?.Add(b[i]);
                i += 2;
            }
            for (; i < son; i++) if (b[i] == '}') return i + 1 - bas; // malformed: up to the next '}'
            return 0;
        }

        // BISS frame "2001+++" [n] c {mode '#' ID '#' ENC '#' KEY '*' ch '-'}... '!'.
        // kafa = number of digits before the first slot (1: live form without receiver, 2: with).
        static int BissCoz(byte[] b, int bas, int son, List<BissSlotu> slotlar, out int kafa)
        {
            kafa = 0;
            int i = bas + 8;
            if (i + 2 > son) return 0;
            if (!Slotbasi(b, i, son)) { if (i + 3 > son) return 0; i++; }
            if (!Slotbasi(b, i, son)) return SonrakiUnlem(b, bas, bas + 7, son);
            kafa = i - bas - 7;
            while (true)
            {
                int m = i;
                var alan = new string[3];
                i += 2;
                for (int a = 0; a < 3; a++) // ID, ENC, KEY
                {
                    char sonlandirici = a < 2 ? '#' : '*';
                    int j = i;
                    while (j < son && b[j] != sonlandirici && j - i <= 40) j++;
                    if (j >= son) return 0;
                    if (b[j] != sonlandirici) return SonrakiUnlem(b, bas, m, son);
                    alan[a] = Latin1(b, i, j - i);
                    i = j + 1;
                }
                if (i + 2 > son) return 0;
                if (b[i + 1] != '-') return SonrakiUnlem(b, bas, m, son);
                slotlar?.Add(new BissSlotu { Mod = (char)b[m], Id = alan[0], Enc = alan[1], Anahtar = alan[2], KanalKodu = b[i] });
                i += 2;
                if (i >= son) return 0;
                if (b[i] == '!') return i + 1 - bas;
                if (i + 2 > son) return 0;
                if (!Slotbasi(b, i, son)) return SonrakiUnlem(b, bas, i, son);
            }
        }

        static bool Slotbasi(byte[] b, int i, int son)
        {
            return i + 1 < son && (b[i] == '1' || b[i] == 'E') && b[i + 1] == '#';
        }

        static int SonrakiUnlem(byte[] b, int bas, int i, int son)
        {
            for (; i < son; i++) if (b[i] == '!') return i + 1 - bas;
            return 0;
        }

        // Takes every complete command off the front of the buffer. With hepsi (client closed or
        // a pause), what is left is taken as one command too.
        void Ayir(List<byte> tampon, bool hepsi, Baglanti baglanti)
        {
            byte[] b = tampon.ToArray();
            int bas = 0, son = b.Length;
            while (true)
            {
                while (bas < son && (b[bas] == 13 || b[bas] == 10 || b[bas] == 0)) bas++; // stray CR/LF/NUL
                if (bas >= son) break;
                int n = KomutUzunlugu(b, bas, son);
                if (n < 0)
                {
                    // Unknown: up to the next CR/LF or the next known command start.
                    int j = bas + 1;
                    while (j < son && b[j] != 13 && b[j] != 10 && !(b[j] == '2' && KomutBaslangici(b, j, son))) j++;
                    if (j < son || hepsi) n = j - bas;
                }
                else if (n == 0 && hepsi) n = son - bas;
                if (n <= 0) break;
                byte[] k = new byte[n];
                Array.Copy(b, bas, k, 0, n);
                bas += n;
                Komut(k, baglanti);
            }
            tampon.RemoveRange(0, bas);
        }

        // ---------------------------------------------------------------- commands

        void Komut(byte[] k, Baglanti baglanti)
        {
            string s = Latin1(k, 0, k.Length);
            Yaz("-> " + Gorunur(k));
            byte[] y = null;
            lock (kilit)
            {
                komutlar.Add(s);
                try { y = Isle(k, s); }
                catch (Exception e) { Yaz("   not understood: " + e.Message); }
            }
            if (y != null) baglanti.Yanitla(y);
        }

        // Updates the state and returns the reply, or null for none. Runs under the lock.
        byte[] Isle(byte[] k, string s)
        {
            if (s == "200BB3") return BB();
            if (s.StartsWith("201AA") || s.StartsWith("20DAA")) return Ayarla(k, s);
            if (s.Length >= 8 && (s.StartsWith("200") || s.StartsWith("20Y")) && s.Substring(4, 4) == "FRST")
                return FRS(s[2], Alici(s[3]));
            if (s.StartsWith("200TMFR")) return TMFR(Alici(s[7]));
            if (s == "2001GDFR3") return GDFR();
            if (s.StartsWith("2001STC ") || s.StartsWith("2001SIL ")) { Yonlendir(s); return null; }
            if (s.StartsWith("200#STC-")) { TopluYonlendir(s); return null; }
            if (s.StartsWith("2014a")) { ModulatorAyarla(s); return null; }
            if (s.StartsWith("2000LNB")) { Lnb(s); return null; }
            if (s.StartsWith("2001***")) return Cam(k);
            if (s.StartsWith("2001+++")) { Biss(k); return null; }
            if (s.StartsWith("2002RECL")) return REC2(anahtarMenusuAlicisi = Alici(s[8]));
            if (s.StartsWith("2002REC1")) return REC1(anahtarMenusuAlicisi = Alici(s[8]));
            if (s == "2001KAYIT3") { Kaydedildi = true; return null; }
            if (s == "2000FORMAT3") { FabrikaAyarlari(); return null; }
            // 20DBB3 (status during a file load: not read, so not answered), 2000UNB0113 and
            // anything unknown: logged only.
            return null;
        }

        static int Alici(char c)
        {
            if (c < '0' || c > '3') throw new FormatException("receiver '" + c + "'");
            return c - '0';
        }

        // 201AA / 20DAA: r F5 S5 P D '3'.
        byte[] Ayarla(byte[] k, string s)
        {
            int r = Alici(s[5]);
            string f = s.Substring(6, 5), sr = s.Substring(11, 5);
            int fi, sri;
            int pol = s.Length == 19 ? s[16] - '0' : -1, dsq = s.Length == 19 ? s[17] - '0' : -1;
            char durum;
            if (!int.TryParse(f, System.Globalization.NumberStyles.None, null, out fi) || fi < 950 || fi > 12750
                || !int.TryParse(sr, System.Globalization.NumberStyles.None, null, out sri) || sri < 1000 || sri > 45000
                || pol < 0 || pol > 1 || dsq < 0 || dsq > 3)
                durum = '2'; // out of range: the tuning is not taken
            else
            {
                var a = Alicilar[r];
                a.Frekans = f; a.SembolOrani = sr; a.Polarizasyon = pol; a.Diseqc = dsq;
                KilitGuncelle(r);
                durum = a.Kilitli ? '1' : a.LnbAcik ? KilitsizDurum : '3';
            }
            if (s[2] == 'D') return null; // during a file load replies are not read
            var al = Alicilar[r];
            bool kilitli = durum == '1';
            return Ascii(s.Substring(0, 3) + "AA" + (char)('0' + r) + durum
                + ":" + Iki(kilitli ? al.Kalite : 0) + ":" + Iki(kilitli ? al.Seviye : 0));
        }

        void KilitGuncelle(int r)
        {
            var a = Alicilar[r];
            a.KilitliTransponder = a.Frekans == null || !a.LnbAcik ? null
                : Tablo.Bul(int.Parse(a.Frekans), int.Parse(a.SembolOrani), a.Polarizasyon, a.Diseqc);
        }

        void Lnb(string s)
        {
            int r = Alici(s[7]);
            if (s[8] != '0' && s[8] != '1') throw new FormatException("LNB value");
            Alicilar[r].LnbAcik = s[8] == '1';
            KilitGuncelle(r);
        }

        // BB: full status, 102 bytes (protocol.md §3.6).
        byte[] BB()
        {
            var y = new byte[102];
            Koy(y, 0, "2BB000");
            for (int r = 0; r < AliciSayisi; r++)
            {
                var a = Alicilar[r];
                int b = 6 + 14 * r;
                if (a.Frekans == null) for (int i = 0; i < 12; i++) y[b + i] = 0xFF;
                else Koy(y, b, a.Frekans + a.SembolOrani + (char)('0' + a.Polarizasyon) + (char)('0' + a.Diseqc));
                y[b + 12] = (byte)(a.LnbAcik ? '1' : '0');
                int s = 78 + 6 * r;
                if (a.Kilitli) Koy(y, s, "Q" + Iki(a.Kalite) + "L" + Iki(a.Seviye));
                else for (int i = 0; i < 6; i++) y[s + i] = 0xFF;
            }
            var m = Modulator;
            y[61] = (byte)('0' + m.Qam);
            Koy(y, 62, m.BaslangicFrekansi);
            for (int i = 0; i < 4; i++)
            {
                y[66 + 2 * i] = (byte)(m.Etkin[i] ? '1' : '0');
                y[67 + 2 * i] = m.Seviye[i];
            }
            Koy(y, 74, m.SembolOrani);
            return y;
        }

        // FRS: channel list of receiver r (protocol.md §3.7). tur is command byte 2 ('0' or 'Y').
        byte[] FRS(char tur, int r)
        {
            var y = new List<byte>(Ascii("2FRS" + tur + (char)('0' + r)));
            var tp = Alicilar[r].KilitliTransponder;
            var kanallar = tp == null ? new List<Kanal>() : tp.Kanallar;
            y.Add((byte)kanallar.Count);
            y.Add(0);
            foreach (var k in kanallar)
            {
                y.Add((byte)(k.Sid >> 8)); y.Add((byte)k.Sid);
                y.Add((byte)(k.Tv ? 1 : 2));
                y.Add((byte)(k.Sifreli ? 1 : 0));
                y.AddRange(Ascii(k.Ad + "#"));
            }
            if (r == 0)
            {
                // Receiver 0 has no count: the program reads records until offset 900. End with an
                // all-zero record head (SID 0) and fill with 0x05, which the program drops from
                // names, so the trailing record has an empty name and no stale byte is read.
                y.AddRange(new byte[4]);
                while (y.Count < 901) y.Add(5);
            }
            return y.ToArray();
        }

        // TMFR: assignments of receiver r (protocol.md §3.8). Byte 5 is the raw receiver number.
        byte[] TMFR(int r)
        {
            var y = new List<byte>(Ascii("2TMFR")) { (byte)r };
            foreach (var a in atamalar)
            {
                if (a.Alici != r || y.Count + 6 > 1000) continue;
                int lcn = Math.Max(0, Math.Min(65535, a.Lcn));
                y.Add((byte)('0' + a.Modulator));
                y.Add((byte)(a.Sid >> 8)); y.Add((byte)a.Sid);
                y.Add((byte)(lcn >> 8)); y.Add((byte)lcn);
                y.Add((byte)';');
            }
            return y.ToArray();
        }

        /// <summary>Load of modulator m in kbps: the bit rates of the assigned channels that are on air.</summary>
        public int ModulatorYuku(int m)
        {
            lock (kilit)
            {
                int toplam = 0;
                foreach (var a in atamalar)
                {
                    if (a.Modulator != m) continue;
                    var tp = Alicilar[a.Alici].KilitliTransponder;
                    var k = tp?.KanalBul(a.Sid);
                    if (k != null) toplam += k.BitHizi;
                }
                return toplam;
            }
        }

        // GDFR: per modulator used and capacity, uint32 big-endian, 40 bytes (protocol.md §3.4).
        byte[] GDFR()
        {
            var y = new byte[40];
            Koy(y, 0, "GDFR");
            for (int m = 0; m < 4; m++)
            {
                BuyukSonlu(y, 4 + 9 * m, ModulatorYuku(m));
                BuyukSonlu(y, 8 + 9 * m, Modulator.Kapasite);
            }
            return y;
        }

        // "2001STC " / "2001SIL " r m SID5 LCN3.
        void Yonlendir(string s)
        {
            string g = s.Substring(8);
            int r = Alici(g[0]), m = Alici(g[1]);
            int sid = int.Parse(g.Substring(2, 5)), lcn = int.Parse(g.Substring(7));
            int i = atamalar.FindIndex(a => a.Alici == r && a.Modulator == m && a.Sid == sid);
            if (s[4] == 'S' && s[5] == 'T')
            {
                var yeni = new Atama(r, m, sid, lcn);
                if (i >= 0) atamalar[i] = yeni; else atamalar.Add(yeni);
            }
            else if (i >= 0) atamalar.RemoveAt(i);
        }

        // "200#STC-" {r m SID5 LCN3}* "#!#": replaces every assignment.
        void TopluYonlendir(string s)
        {
            string g = s.Substring(8, s.Length - 11);
            if (g.Length % 10 != 0) throw new FormatException("bulk entries are not 10 characters each");
            var yeni = new List<Atama>();
            for (int i = 0; i < g.Length; i += 10)
                yeni.Add(new Atama(Alici(g[i]), Alici(g[i + 1]), int.Parse(g.Substring(i + 2, 5)), int.Parse(g.Substring(i + 7, 3))));
            atamalar.Clear();
            atamalar.AddRange(yeni);
        }

        // "2014a" Q FFFF (E L)x4 SR4 "3".
        void ModulatorAyarla(string s)
        {
            if (s[5] < '0' || s[5] > '4') throw new FormatException("QAM index");
            string f = s.Substring(6, 4);
            int fi = int.Parse(f);
            int sira = fi < 3060 ? (fi - 1215) / 70 : 23 + (fi - 3060) / 80;
            if (sira < 0 || sira > 90) throw new FormatException("start frequency");
            var m = new ModulatorAyari { Qam = s[5] - '0', BaslangicFrekansi = f, SembolOrani = s.Substring(18, 4) };
            for (int i = 0; i < 4; i++)
            {
                m.Etkin[i] = s[10 + 2 * i] == '1';
                m.Seviye[i] = (byte)s[11 + 2 * i];
            }
            Modulator = m;
        }

        // "2001***" n {code '#'}... "}", n 1-based. Stored per slot; the command is echoed, which
        // puts "***" at bytes 4..6 and so clears the program's busy flag (protocol.md §3.5).
        byte[] Cam(byte[] k)
        {
            int r = Alici((char)(k[7] - 1));
            var kodlar = new List<byte>();
            CamCoz(k, 0, k.Length, kodlar);
            var yeni = new byte[8];
            for (int i = 0; i < 8 && i < kodlar.Count; i++) yeni[i] = kodlar[i];
            Alicilar[r].CamKodlari = yeni;
            return k.Length <= 1000 ? (byte[])k.Clone() : null;
        }

        // "2001+++" [n] c slots "!". Without n (the live form) the receiver is the one whose key
        // menu asked last (REC1/RECL).
        void Biss(byte[] k)
        {
            var slotlar = new List<BissSlotu>();
            int kafa;
            BissCoz(k, 0, k.Length, slotlar, out kafa);
            if (kafa == 0) throw new FormatException("BISS frame");
            int r = kafa == 2 ? Alici((char)(k[7] - 1)) : anahtarMenusuAlicisi;
            Alicilar[r].BissSlotlari = slotlar.Count > 4 ? slotlar.GetRange(0, 4) : slotlar;
        }

        // REC1: CAM module name and the channel names of receiver r (protocol.md §3.2).
        byte[] REC1(int r)
        {
            var y = new List<byte> { (byte)r };
            y.AddRange(Ascii("REC1" + (Tablo.CamModulleri[r] ?? "CAMYO")));
            y.AddRange(new byte[] { 0, (byte)'*', (byte)'*' });
            var isimler = AnahtarListesi(r);
            for (int i = 0; i < isimler.Count; i++)
            {
                // Between names: CR LF and 5 bytes the program skips (the next name's number).
                // The table is checked to fit in 1000 bytes (KanalTablosu.Oku).
                if (i > 0) y.AddRange(Ascii("\r\n" + (i + 1).ToString("D5")));
                y.AddRange(Ascii(isimler[i]));
            }
            y.AddRange(Ascii("\r\n###"));
            return y.ToArray();
        }

        // Names offered to the key menu: the locked transponder's channels, in FRS order. The
        // program needs at least one name to end the list, so an empty one says there is none.
        List<string> AnahtarListesi(int r)
        {
            var tp = Alicilar[r].KilitliTransponder;
            var isimler = tp == null ? new List<string>() : tp.Kanallar.ConvertAll(k => k.Ad);
            if (isimler.Count == 0) isimler.Add("YAYIN YOK");
            return isimler;
        }

        // REC2: stored CAM codes and BISS slots of receiver r (protocol.md §3.3). Codes that point
        // past the current REC1 list are left out (CAM: none; BISS: the list ends there).
        byte[] REC2(int r)
        {
            var a = Alicilar[r];
            int enBuyuk = AnahtarListesi(r).Count + 1; // highest valid code
            var y = new List<byte> { (byte)r };
            y.AddRange(Ascii("REC2"));
            foreach (byte c in a.CamKodlari) y.Add(c <= enBuyuk ? c : (byte)0);
            int adet = 0;
            foreach (var sl in a.BissSlotlari)
            {
                if (adet == 4 || sl.KanalKodu < 2 || sl.KanalKodu > enBuyuk) break;
                var kayit = new byte[48];
                kayit[0] = sl.KanalKodu;
                kayit[1] = (byte)(sl.Mod == '1' ? '1' : 'E');
                if (sl.Mod != '1') { Koy(kayit, 2, Kirp(sl.Id, 14)); Koy(kayit, 16, Kirp(sl.Enc, 16)); }
                Koy(kayit, 32, Kirp(sl.Anahtar, 12));
                y.AddRange(kayit);
                adet++;
            }
            if (adet < 4) y.Add(0xFF);
            return y.ToArray();
        }

        // ---------------------------------------------------------------- small helpers

        static string Kirp(string s, int n) { return s.Length > n ? s.Substring(0, n) : s; }
        static string Iki(int v) { return Math.Max(0, Math.Min(99, v)).ToString("D2"); }
        static byte[] Ascii(string s) { var b = new byte[s.Length]; Koy(b, 0, s); return b; }
        static void Koy(byte[] y, int i, string s) { for (int j = 0; j < s.Length; j++) y[i + j] = (byte)s[j]; }

        static void BuyukSonlu(byte[] y, int i, int v)
        {
            y[i] = (byte)(v >> 24); y[i + 1] = (byte)(v >> 16); y[i + 2] = (byte)(v >> 8); y[i + 3] = (byte)v;
        }

        static string Latin1(byte[] b, int i, int n)
        {
            var c = new char[n];
            for (int j = 0; j < n; j++) c[j] = (char)b[i + j];
            return new string(c);
        }

        // For the log: printable ASCII as is, other bytes as <hh>.
        static string Gorunur(byte[] b)
        {
            var s = new StringBuilder();
            foreach (byte c in b) s.Append(c >= 0x20 && c < 0x7F ? ((char)c).ToString() : "<" + c.ToString("X2") + ">");
            return s.ToString();
        }

        // ---------------------------------------------------------------- program entry

        /// <summary>Cihaz.exe [port] [channel table] [-v]: listens until killed.</summary>
        public static int Main(string[] args)
        {
            int port = 9760;
            string tablo = null;
            bool ayrintili = false;
            foreach (string a in args)
            {
                int p;
                if (a == "-v") ayrintili = true;
                else if (int.TryParse(a, out p)) port = p;
                else tablo = a;
            }
            tablo = tablo ?? TabloBul();
            if (tablo == null) { Console.Error.WriteLine("kanal_tablosu.txt not found; give its path"); return 2; }
            int tftpPort = 69;
            int tp;
            if (int.TryParse(Environment.GetEnvironmentVariable("CIHAZ_TFTP_PORT"), out tp)) tftpPort = tp;
            var cihaz = new CihazSunucusu(tablo, port, tftpPort) { Gunluk = ayrintili ? Console.Out : Console.Error };
            cihaz.Baslat();
            Console.WriteLine("Device stand-in listening on 127.0.0.1:" + cihaz.Port
                + (cihaz.TftpPort > 0 ? ", TFTP on udp 127.0.0.1:" + cihaz.TftpPort : ", no TFTP") + ", table " + Path.GetFullPath(tablo));
            Console.Out.Flush();
            if (!ayrintili) cihaz.Gunluk = null;
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        // kanal_tablosu.txt next to the exe, or in a folder above it (stubs/ when run from bin/).
        static string TabloBul()
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string yol = Path.Combine(d.FullName, "kanal_tablosu.txt");
                if (File.Exists(yol)) return yol;
                yol = Path.Combine(d.FullName, "stubs", "kanal_tablosu.txt");
                if (File.Exists(yol)) return yol;
            }
            return null;
        }
    }
}
