// Stand-in for the head-end device: the parts beside the TCP protocol. These are the channel
// table (read from stubs/kanal_tablosu.txt), the state records the tests read, and a minimal TFTP
// write server (RFC 1350: WRQ, DATA, ACK) that takes the software file the program uploads.
// It is not the real device; it only plays it on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Cihaz
{
    /// <summary>One service of a transponder.</summary>
    public class Kanal
    {
        public int Sid { get; internal set; }
        public bool Tv { get; internal set; }          // false: radio
        public bool Sifreli { get; internal set; }
        public int BitHizi { get; internal set; }      // kbps, used for the modulator load (GDFR)
        public string Ad { get; internal set; }
    }

    /// <summary>One transponder of the channel table.</summary>
    public class Transponder
    {
        public int Frekans { get; internal set; }      // MHz
        public int SembolOrani { get; internal set; }  // kS/s
        public int Polarizasyon { get; internal set; } // 0 = V, 1 = H (as the program's combo)
        public int Diseqc { get; internal set; }       // 0..3 = A..D
        public int Kalite { get; internal set; }
        public int Seviye { get; internal set; }
        public List<Kanal> Kanallar { get; } = new List<Kanal>();

        public Kanal KanalBul(int sid) { return Kanallar.Find(k => k.Sid == sid); }
    }

    /// <summary>The channel table file: transponders with their channels, and CAM module names.</summary>
    public class KanalTablosu
    {
        public const int FrekansToleransi = 4; // MHz
        public List<Transponder> Transponderlar { get; } = new List<Transponder>();
        public string[] CamModulleri { get; } = new string[4]; // per receiver, null = no module

        public Transponder Bul(int frekans, int sembolOrani, int pol, int diseqc)
        {
            return Transponderlar.Find(t => Math.Abs(t.Frekans - frekans) <= FrekansToleransi
                && t.SembolOrani == sembolOrani && t.Polarizasyon == pol && t.Diseqc == diseqc);
        }

        public static KanalTablosu Oku(string yol)
        {
            var tablo = new KanalTablosu();
            Transponder tp = null;
            int no = 0;
            foreach (string satir0 in File.ReadAllLines(yol, Encoding.ASCII))
            {
                no++;
                string satir = satir0.Trim();
                if (satir.Length == 0 || satir[0] == '#') continue;
                string[] p = satir.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    switch (p[0].ToUpperInvariant())
                    {
                        case "TP":
                            tp = new Transponder
                            {
                                Frekans = Sayi(p[1], 950, 12750),
                                SembolOrani = Sayi(p[2], 1000, 45000),
                                Polarizasyon = Secim(p[3], "VH"),
                                Diseqc = Secim(p[4], "ABCD"),
                                Kalite = Sayi(p[5], 0, 99),
                                Seviye = Sayi(p[6], 0, 99),
                            };
                            tablo.Transponderlar.Add(tp);
                            break;
                        case "K":
                            if (tp == null) throw new FormatException("K before any TP");
                            if (tp.Kanallar.Count == 50) throw new FormatException("more than 50 channels");
                            var k = new Kanal
                            {
                                Sid = Sayi(p[1], 1, 65535),
                                Tv = Secim(p[2], "RT") == 1,
                                Sifreli = Sayi(p[3], 0, 1) == 1,
                                BitHizi = Sayi(p[4], 0, 100000),
                                Ad = KalanMetin(satir, 5),
                            };
                            if (k.Ad.Length < 2 || k.Ad.Length > 40 || k.Ad.IndexOf('#') >= 0 || !Ascii(k.Ad))
                                throw new FormatException("name must be 2-40 ASCII characters without '#'");
                            tp.Kanallar.Add(k);
                            break;
                        case "CAM":
                            string ad = KalanMetin(satir, 2);
                            if (ad.Length == 0 || ad.Length > 40 || ad.IndexOf('*') >= 0 || !Ascii(ad))
                                throw new FormatException("CAM name must be 1-40 ASCII characters without '*'");
                            tablo.CamModulleri[Sayi(p[1], 1, 4) - 1] = ad;
                            break;
                        default:
                            throw new FormatException("unknown line type " + p[0]);
                    }
                }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
                {
                    throw new FormatException(yol + ":" + no + ": " + e.Message + ": " + satir0);
                }
            }
            foreach (var t in tablo.Transponderlar)
            {
                // Replies must fit in 1000 bytes: FRS records end by offset 896 (receiver 0 needs
                // room for its end mark), REC1 holds a 40-character CAM name and all names.
                int frs = 8, rec1 = 5 + 40 + 3 + 5;
                foreach (var k in t.Kanallar) { frs += 5 + k.Ad.Length; rec1 += 7 + k.Ad.Length; }
                if (frs > 896 || rec1 > 1000)
                    throw new FormatException(yol + ": the channels of TP " + t.Frekans + " are too many or too long for one reply");
            }
            return tablo;
        }

        static int Sayi(string s, int min, int max)
        {
            int v = int.Parse(s, NumberStyles.None, CultureInfo.InvariantCulture);
            if (v < min || v > max) throw new FormatException(s + " is outside " + min + ".." + max);
            return v;
        }

        static int Secim(string s, string harfler)
        {
            int i = s.Length == 1 ? harfler.IndexOf(char.ToUpperInvariant(s[0])) : -1;
            if (s.Length == 2 && harfler == "RT") i = s.ToUpperInvariant() == "TV" ? 1 : s.ToUpperInvariant() == "RD" ? 0 : -1;
            if (i < 0) throw new FormatException("'" + s + "' is not one of " + harfler);
            return i;
        }

        // The text after the first n space-separated fields.
        static string KalanMetin(string satir, int n)
        {
            int i = 0;
            for (int alan = 0; alan < n; alan++)
            {
                while (i < satir.Length && (satir[i] == ' ' || satir[i] == '\t')) i++;
                while (i < satir.Length && satir[i] != ' ' && satir[i] != '\t') i++;
            }
            return satir.Substring(i).Trim();
        }

        static bool Ascii(string s)
        {
            foreach (char c in s) if (c < 0x20 || c > 0x7E) return false;
            return true;
        }
    }

    /// <summary>State of one satellite receiver.</summary>
    public class AliciDurumu
    {
        public string Frekans { get; internal set; }      // 5 ASCII digits as last tuned; null = never tuned
        public string SembolOrani { get; internal set; }  // 5 ASCII digits; null = never tuned
        public int Polarizasyon { get; internal set; } = -1; // 0 = VER, 1 = HOR; -1 = never tuned
        public int Diseqc { get; internal set; } = -1;    // 0..3 = A..D; -1 = never tuned
        public bool LnbAcik { get; internal set; } = true;
        /// <summary>The transponder the receiver is locked to, or null.</summary>
        public Transponder KilitliTransponder { get; internal set; }
        public bool Kilitli { get { return KilitliTransponder != null; } }
        public int Kalite { get { var t = KilitliTransponder; return t == null ? 0 : t.Kalite; } }
        public int Seviye { get { var t = KilitliTransponder; return t == null ? 0 : t.Seviye; } }
        /// <summary>CAM slot 1..8 channel codes as sent (0 = none, 1 = empty entry, k+1 = k-th REC1 name).</summary>
        public byte[] CamKodlari { get; internal set; } = new byte[8];
        public IList<BissSlotu> BissSlotlari { get; internal set; } = new BissSlotu[0];

        internal void Sifirla()
        {
            Frekans = null; SembolOrani = null; Polarizasyon = -1; Diseqc = -1; LnbAcik = true;
            KilitliTransponder = null; CamKodlari = new byte[8]; BissSlotlari = new BissSlotu[0];
        }
    }

    /// <summary>One BISS key slot as sent in a 2001+++ frame.</summary>
    public class BissSlotu
    {
        public char Mod { get; internal set; }          // '1' (Mod 1) or 'E' (Mod E)
        public string Id { get; internal set; }         // 14 chars in Mod E, empty in Mod 1
        public string Enc { get; internal set; }        // 16 chars in Mod E, empty in Mod 1
        public string Anahtar { get; internal set; }    // 12 chars
        public byte KanalKodu { get; internal set; }    // 2 = first REC1 name, ...
    }

    /// <summary>Modulator settings of the 2014a command (echoed in BB bytes 61..77).</summary>
    public class ModulatorAyari
    {
        public int Qam { get; internal set; } = 2;                       // combo index 0..4
        public string BaslangicFrekansi { get; internal set; } = "3060"; // 4 digits, 100 kHz
        public bool[] Etkin { get; internal set; } = { true, true, true, true };
        public byte[] Seviye { get; internal set; } = { 0x7F, 0x7F, 0x7F, 0x7F };
        public string SembolOrani { get; internal set; } = "6900";       // 4 chars as typed
        /// <summary>Bits per symbol, taking the combo's five items as QAM 16, 32, 64, 128, 256.</summary>
        public int SembolBasinaBit { get { return 4 + Qam; } }
        /// <summary>Payload capacity in kbps: bits/symbol x SR x 188/204. The unit of the GDFR figures.</summary>
        public int Kapasite
        {
            get
            {
                int sr;
                if (!int.TryParse(SembolOrani, NumberStyles.None, CultureInfo.InvariantCulture, out sr)) return 0;
                return (int)((long)SembolBasinaBit * sr * 188 / 204);
            }
        }
    }

    /// <summary>One service routed to a modulator (2001STC, 200#STC-).</summary>
    public class Atama
    {
        public Atama(int alici, int modulator, int sid, int lcn) { Alici = alici; Modulator = modulator; Sid = sid; Lcn = lcn; }
        public int Alici { get; }
        public int Modulator { get; }
        public int Sid { get; }
        public int Lcn { get; }
        public override string ToString() { return "r" + Alici + " m" + Modulator + " SID " + Sid + " LCN " + Lcn; }
    }

    /// <summary>Minimal TFTP server that accepts octet write requests one at a time.</summary>
    public class TftpSunucusu
    {
        readonly UdpClient udp;
        readonly Action<string, byte[]> alindi;
        readonly Action<string> gunluk;
        volatile bool calisiyor = true;
        readonly Thread is_;

        public TftpSunucusu(int port, Action<string, byte[]> alindi, Action<string> gunluk)
        {
            this.alindi = alindi;
            this.gunluk = gunluk;
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            is_ = new Thread(Dongu) { IsBackground = true, Name = "tftp" };
            is_.Start();
        }

        public int Port { get; }

        public void Durdur()
        {
            calisiyor = false;
            udp.Close();
        }

        void Dongu()
        {
            while (calisiyor)
            {
                IPEndPoint uzak = new IPEndPoint(IPAddress.Any, 0);
                byte[] p;
                try { p = udp.Receive(ref uzak); }
                catch (Exception) { if (calisiyor) continue; return; }
                int op = p.Length >= 2 ? p[0] << 8 | p[1] : 0;
                string[] alan = op == 2 ? Encoding.ASCII.GetString(p, 2, p.Length - 2).Split('\0') : new string[0];
                if (alan.Length < 2 || alan[1].ToLowerInvariant() != "octet") { Gonder(udp, uzak, Hata(4, "only octet writes are accepted")); continue; }
                try { Al(uzak, alan[0]); }
                catch (Exception e) { gunluk("TFTP: " + e.Message); }
            }
        }

        // Receives one file on a fresh port (the transfer ID), ACK by ACK.
        void Al(IPEndPoint uzak, string ad)
        {
            using (var tid = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                tid.Client.ReceiveTimeout = 1000;
                var veri = new MemoryStream();
                byte[] sonAck = Ack(0);
                Gonder(tid, uzak, sonAck);
                ushort beklenen = 1;
                int deneme = 0;
                while (calisiyor)
                {
                    IPEndPoint kimden = new IPEndPoint(IPAddress.Any, 0);
                    byte[] p;
                    try { p = tid.Receive(ref kimden); }
                    catch (SocketException)
                    {
                        if (++deneme > 5) { gunluk("TFTP: transfer of " + ad + " timed out"); return; }
                        Gonder(tid, uzak, sonAck);
                        continue;
                    }
                    if (!kimden.Equals(uzak)) { Gonder(tid, kimden, Hata(5, "unknown transfer ID")); continue; }
                    if (p.Length < 4 || (p[0] << 8 | p[1]) != 3) { Gonder(tid, uzak, Hata(4, "expected DATA")); return; }
                    ushort blok = (ushort)(p[2] << 8 | p[3]);
                    deneme = 0;
                    if (blok == beklenen)
                    {
                        veri.Write(p, 4, p.Length - 4);
                        sonAck = Ack(blok);
                        beklenen++;
                    }
                    Gonder(tid, uzak, sonAck); // a duplicate block is ACKed again
                    if (blok == (ushort)(beklenen - 1) && p.Length - 4 < 512)
                    {
                        alindi(ad, veri.ToArray());
                        return;
                    }
                }
            }
        }

        static byte[] Ack(ushort blok) { return new byte[] { 0, 4, (byte)(blok >> 8), (byte)blok }; }

        static byte[] Hata(int kod, string mesaj)
        {
            var m = new List<byte> { 0, 5, 0, (byte)kod };
            m.AddRange(Encoding.ASCII.GetBytes(mesaj));
            m.Add(0);
            return m.ToArray();
        }

        static void Gonder(UdpClient u, IPEndPoint hedef, byte[] p)
        {
            try { u.Send(p, p.Length, hedef); } catch (Exception) { }
        }
    }
}
