/*
 * Tests the security helpers: a DSA key pair saved to XML files and loaded back, then used to sign
 * and verify, hex digests of a short input, and a time server request against a local UDP
 * responder. The NTP test binds loopback port 123 and so needs that port to be free.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Xunit;

namespace security.Tests
{
    public class SecurityTests
    {
        [Fact]
        public void DsaKeysSurviveSaveAndLoadAndSignaturesCatchAChangedByte()
        {
            var dsa = new Dsa();
            var pair = new DSAParameters();
            Assert.True(dsa.CreateDSAKeyPair(1024, ref pair));
            string dir = Path.Combine(Path.GetTempPath(), "vload-dsa-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string pubFile = Path.Combine(dir, "pub.xml"), privFile = Path.Combine(dir, "priv.xml");
            Assert.True(dsa.SavePubKey(pair, pubFile));
            Assert.True(dsa.SavePrivKey(pair, privFile));

            var pub = new DSAParameters();
            var priv = new DSAParameters();
            Assert.True(dsa.LoadPubKey(ref pub, pubFile));
            Assert.True(dsa.ReadPrivKey(ref priv, privFile));
            // X is the private part of the key. Its absence shows the public file holds no private
            // key.
            Assert.Null(pub.X);
            // Reading the public file as a private key must fail, as must loading a missing file.
            Assert.False(dsa.ReadPrivKey(ref priv, pubFile));
            Assert.False(dsa.LoadPubKey(ref pub, Path.Combine(dir, "missing.xml")));

            var signer = new Dsa();
            signer.SetPrivKey(priv);
            byte[] data = Encoding.UTF8.GetBytes("licence text");
            byte[] signature = signer.signData(data);
            Assert.NotEmpty(signature);

            var verifier = new Dsa();
            verifier.SetPubKey(pub);
            Assert.True(verifier.verifyData(data, signature));
            // Flipping the lowest bit of one byte of the data must make the old signature fail.
            data[3] ^= 1;
            Assert.False(verifier.verifyData(data, signature));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void HashesMatchTheKnownDigests()
        {
            var h = new Hash();
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", h.md5("abc"));
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", h.sha1("abc"));
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", h.sha256("abc"));
            Assert.Equal("ddaf35a193617aba", h.sha512("abc").Substring(0, 16));
            // sha512b returns 64 elements, against the 128-character hex form that sha512 returns.
            Assert.Equal(64, h.sha512b("abc").Length);
            // A negative second argument makes md5 return an empty string.
            Assert.Equal("", h.md5("abc", -5));
        }

        // A small NTP responder on 127.0.0.1:123 that answers one request with the given time.
        private static Thread Responder(UdpClient server, DateTime utc)
        {
            var t = new Thread(() =>
            {
                var remote = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = server.Receive(ref remote);
                var reply = new byte[48];
                reply[0] = 0x1C;
                // Seconds since 1900, the NTP epoch, written big-endian into both timestamp fields
                // at offsets 40 and 32.
                uint seconds = (uint)(utc - new DateTime(1900, 1, 1)).TotalSeconds;
                byte[] s = BitConverter.GetBytes(seconds);
                Array.Reverse(s);
                Array.Copy(s, 0, reply, 40, 4);
                Array.Copy(s, 0, reply, 32, 4);
                // A reply goes out only when the request's first byte equals 27. Otherwise the
                // client gets nothing and times out.
                if (request[0] == 27) server.Send(reply, reply.Length, remote);
            });
            t.IsBackground = true;
            t.Start();
            return t;
        }

        [Fact]
        public void TimeServerRequestReadsTheAnsweringServerAndFallsBackWhenNoneAnswers()
        {
            var when = new DateTime(2030, 5, 17, 8, 30, 0);
            using (var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 123)))
            {
                // The five-second receive timeout stops the responder thread from blocking forever
                // if the client never sends.
                server.Client.ReceiveTimeout = 5000;
                Thread t = Responder(server, when);
                var req = new TimeServerRequest();
                req.serverList = "127.0.0.1";
                DateTime dt = DateTime.MinValue;
                Assert.True(req.GetTime(ref dt));
                Assert.Equal(when, dt);
                t.Join(5000);
            }

            var silent = new TimeServerRequest();
            // Empty entries between the commas are tolerated. Neither address answers, so GetTime
            // returns false.
            silent.serverList = "127.0.0.1, 127.0.0.2,,";
            DateTime before = DateTime.Now;
            DateTime fallback = DateTime.MinValue;
            Assert.False(silent.GetTime(ref fallback));
            // The assertion checks only that the fallback value is no older than one second before
            // the call.
            Assert.True(fallback >= before.AddSeconds(-1));
        }
    }
}
