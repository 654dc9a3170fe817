/*
 * Exercises the library side of the program with xUnit: resistor values converted between numbers
 * and text with k and M suffixes, the E-series lists built by ResistorCollection, and how
 * resistors compare and sort. It also checks MyWebRequest fetching text from an HttpListener on a
 * loopback port. Each web test starts a one-shot server task, calls the client on the test thread,
 * then reads what the server saw from the task result.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BelvaTra;
using PR_Function;
using PR_Resistor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class StaticFTests
    {
        [Fact]
        public void NumberToText_UsesPlainKiloAndMega()
        {
            Assert.Equal("470", StaticF.ResistorConvert(470));
            // Building the expected text with double.ToString keeps the test valid under any
            // current culture, because the decimal separator follows it; 4700 becomes 4.7 followed
            // by k.
            Assert.Equal(4.7.ToString() + "k", StaticF.ResistorConvert(4700));
            Assert.Equal(2.5.ToString() + "M", StaticF.ResistorConvert(2500000));
        }

        [Fact]
        public void TextToNumber_ReadsSuffixAndDropsWhatFollows()
        {
            // Compared to six decimal places, since 4.7 parsed and multiplied by 1000 may not land
            // exactly on 4700.
            Assert.Equal(4700, StaticF.ResistorConvert(4.7.ToString() + "k"), 6);
            Assert.Equal(1000000, StaticF.ResistorConvert("1M"));
            // Text after the unit letter is ignored, so 10kOhm reads as 10 times 1000.
            Assert.Equal(10000, StaticF.ResistorConvert("10kOhm"));
            Assert.Equal(330, StaticF.ResistorConvert("330"));
        }

        [Fact]
        public void TextToNumber_ThrowsOnUnreadableText()
        {
            Assert.Throws<FormatException>(() => StaticF.ResistorConvert("abc"));
        }
    }

    public class ResistorCollectionTests
    {
        [Fact]
        public void Constructor_BuildsEachSeriesOverSevenDecades()
        {
            foreach (ResistorCollection.E_REIHE e in Enum.GetValues(typeof(ResistorCollection.E_REIHE)))
            {
                var list = new ResistorCollection(e);
                // The enum's number is the count of values per decade, so E_12 gives 7 times 12 =
                // 84 entries, and each entry records that number as its series; the first value is
                // 1, so the decades start at 1 ohm.
                Assert.Equal(7 * (int)e, list.Count);
                Assert.Equal((int)e, list[0].Reihe);
                Assert.Equal(1.0, list[0].Value);
            }
        }

        [Fact]
        public void Constructor_RoundsToTheSeriesValues()
        {
            var e12 = new ResistorCollection(ResistorCollection.E_REIHE.E_12);
            Assert.Equal(1.8, e12[3].Value, 6);
            Assert.Equal(2.7, e12[5].Value, 6);
            // fourth decade: 1000
            Assert.Equal(4700, e12[3 * 12 + 8].Value, 6);
            var e24 = new ResistorCollection(ResistorCollection.E_REIHE.E_24);
            Assert.Equal(8.2, e24[22].Value, 6);
            var e48 = new ResistorCollection(ResistorCollection.E_REIHE.E_48);
            Assert.Equal(1.05, e48[1].Value, 6);
            // With bounds 100 and 1000 the list holds one decade of 96 values starting at 100, so
            // 1000 itself is left out; entry 1 is 1.02 times 100.
            var e96 = new ResistorCollection(ResistorCollection.E_REIHE.E_96, 100, 1000);
            Assert.Equal(96, e96.Count);
            Assert.Equal(102, e96[1].Value, 6);
        }

        private class Descending : IComparer
        {
            /// <summary>
            /// Swapping the arguments turns Resistor's ascending comparison into a descending one.
            /// </summary>
            public int Compare(object x, object y) { return ((Resistor)y).CompareTo(x); }
        }

        [Fact]
        public void Sort_OrdersByValueThroughTheComparer()
        {
            var list = new ResistorCollection(new[] { new Resistor(470, 5, 0), new Resistor(10, 1, 96), new Resistor(2200, 1, 12) });
            list.Sort(new Descending());
            Assert.Equal(new[] { 2200.0, 470, 10 }, new[] { list[0].Value, list[1].Value, list[2].Value });
            Assert.True(list[2].CompareTo(list[0]) < 0);
            // Only the value is compared; the other two constructor arguments differ from those of
            // list[2] and the result is still 0.
            Assert.Equal(0, new Resistor(10, 5, 6).CompareTo(list[2]));
        }

        [Fact]
        public void CompareTo_RejectsOtherObjects_AndEmptyArrayIsNull()
        {
            Assert.Throws<ArgumentException>(() => new Resistor(1, 1, 6).CompareTo("1"));
            // An empty collection yields null rather than an empty array.
            Assert.Null(new ResistorCollection().ToWiderstandArray());
        }
    }

    public class MyWebRequestTests
    {
        // a loopback address where nothing listens yet
        internal static string Prefix()
        {
            // Port 0 lets the system pick a free port; the listener is stopped again so
            // HttpListener can take that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        // Serves one request with the body; returns the user name and password sent, if any.
        private static Task<string> ServeOnce(HttpListener listener, string body)
        {
            return Task.Run(() =>
            {
                // GetContext blocks until the client connects, which is why this runs on a pool
                // task while the test thread sends the request.
                var context = listener.GetContext();
                // User is filled only when the listener demands authentication, and the Basic
                // identity carries the password as the client sent it.
                var identity = context.User == null ? null : context.User.Identity as HttpListenerBasicIdentity;
                byte[] data = Encoding.UTF8.GetBytes(body);
                context.Response.OutputStream.Write(data, 0, data.Length);
                // Closing the response ends the body so the client's read returns.
                context.Response.Close();
                return identity == null ? null : identity.Name + ":" + identity.Password;
            });
        }

        [Fact]
        public void GetUrlResponse_JoinsLinesWithAndWithoutLinefeeds()
        {
            string prefix = Prefix();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                var served = ServeOnce(listener, "a\nb\r\nc");
                // Without the flag the lines are joined with nothing between them, whether they
                // ended in LF or CRLF.
                Assert.Equal("abc", MyWebRequest.GetUrlResponse(prefix));
                // The first server task must finish before the second GetContext starts, so each
                // request meets its own task.
                served.Wait();
                served = ServeOnce(listener, "a\nb");
                // With the flag set, every line, the last one too, is followed by CRLF.
                Assert.Equal("a\r\nb\r\n", MyWebRequest.GetUrlResponse(prefix, true));
                // No authentication scheme was set, so no identity reaches the server.
                Assert.Null(served.Result);
            }
        }

        [Fact]
        public void GetUrlResponse_SendsCredentials()
        {
            string prefix = Prefix();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                // Basic makes the listener challenge the client, so the user name and password
                // must go out with the request for it to get the body.
                listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
                listener.Start();
                var served = ServeOnce(listener, "ok");
                Assert.Equal("ok", MyWebRequest.GetUrlResponse(prefix, "user", "secret"));
                Assert.Equal("user:secret", served.Result);
            }
        }

        [Fact]
        public void GetUrlResponse_ThrowsWithTheMessageWhenUnreachable()
        {
            // Nothing listens on the fresh port; Assert.Throws checks the exact type, so the
            // failure comes out as a plain Exception carrying a message.
            var ex = Assert.Throws<Exception>(() => MyWebRequest.GetUrlResponse(Prefix() + "none"));
            Assert.False(string.IsNullOrEmpty(ex.Message));
        }
    }
}
