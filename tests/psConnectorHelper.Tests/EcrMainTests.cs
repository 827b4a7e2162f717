/*
 * Runs the helper program through Helper with command-line settings such as amount, com and baud.
 * A SerialLine opened on the same COM number answers in place of the terminal and records what
 * arrives as text like "operation=1 crn=... amount=... currency=...". Tests wait for the helper to
 * exit, read its status file, set its controls or click its buttons on the form through Do, and
 * check its output. Each test uses its own COM number, from 41 to 47, so no two lines collide. The
 * last test calls TLVContainerPrinting by reflection on hand-built containers.
 */
using psecrlibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace psConnectorHelper.Tests
{
    public class EcrMainTests
    {
        private static Dictionary<string, string> Status()
        {
            // Each line is split at its first '=' only, so a value may itself hold '='. A line
            // without '=' throws on p[1], and a repeated key throws in ToDictionary.
            return File.ReadAllLines(Helper.StatusFile).Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);
        }

        [Fact]
        public void LaunchedWithAnAmountPaysAtOnceAndWritesTheApprovedStatus()
        {
            // The line exists before launch, so the port opens at start and the given amount is
            // paid without a click.
            using (SerialLine line = new SerialLine(41))
            using (Helper helper = new Helper("amount=1250", "com=41", "baud=115200"))
            {
                Assert.True(helper.Exited(30000));
                Assert.Equal(FormWindowState.Minimized, helper.InitialState);
                Assert.Contains("operation=1 ", line.Received);
                Assert.Contains("amount=1250 currency=946", line.Received);
                Dictionary<string, string> status = Status();
                Assert.True(status.ContainsKey("Status") && status["Status"] == "OK", helper.FinalOutput);
                // The amount is in minor units: 1250 shows as 12.5.
                Assert.Equal("12.5", status["Suma"]);
                Assert.Equal("T0000001", status["IdTerminal"]);
                Assert.Equal("411111******1111", status["NrCard"]);
                Assert.Equal("A1B2C3", status["CodAutorizare"]);
                Assert.Equal("000042", status["NrBatch"]);
                long crn = long.Parse(Regex.Match(line.Received, @"crn=(\d+)").Groups[1].Value);
                // Rrn is the CRN sent, cut to its last 12 digits and zero-padded: a CRN of
                // 1234567890123456 gives 567890123456.
                Assert.Equal((crn % 1000000000000L).ToString("D12"), status["Rrn"]);
            }
        }

        [Fact]
        public void DeclinedPaymentWritesTheErrorStatus()
        {
            using (SerialLine line = new SerialLine(42))
            using (Helper helper = new Helper("amount=abc", "com=42"))
            {
                Assert.True(helper.Exited(30000));
                Assert.Equal(FormWindowState.Normal, helper.InitialState);
                // An amount that does not parse goes out as 0, and the window starts Normal rather
                // than Minimized.
                Assert.Contains("amount=0 ", line.Received);
                Assert.Equal("ERROR", Status()["Status"]);
            }
        }

        [Fact]
        public void LaunchedWithAnAmountWithoutTheLineWritesTheErrorStatusAndExits()
        {
            using (Helper helper = new Helper("amount=1250", "com=47"))
            {
                // Nothing listens on COM47, so opening fails; with an amount given, the helper
                // still writes ERROR and exits without waiting for a click.
                Assert.True(helper.Exited(30000));
                Assert.Contains("Port not opened", helper.FinalOutput);
                Assert.Equal("ERROR", Status()["Status"]);
            }
        }

        [Fact]
        public void SendFailingAfterAnApprovedSaleWritesTheErrorStatus()
        {
            using (Helper helper = new Helper("com=46"))
            {
                helper.WaitForOutput("Port not opened");
                helper.Do(f =>
                {
                    helper.Control("amountBox").Text = "500";
                    // Two repetitions make the helper send the sale twice, so the second send
                    // meets the line after its byte limit and fails.
                    helper.Control("txnRepeatBox").Text = "2";
                });
                // The keep-alive sent on opening is 11 bytes and a sale request 43: the line takes
                // the first sale and is gone for the second.
                using (SerialLine line = new SerialLine(46, 11 + 43))
                {
                    helper.Click("saleButton");
                    Assert.True(helper.Exited(30000));
                    Assert.Contains("Transaction response received from POS", helper.FinalOutput);
                    Assert.Contains("Failed transaction", helper.FinalOutput);
                    Assert.Equal("ERROR", Status()["Status"]);
                }
            }
        }

        [Fact]
        public void ButtonRunsItsTransactionAfterAStartWithoutTheLine()
        {
            using (Helper helper = new Helper("com=43"))
            {
                helper.WaitForOutput("Port not opened");
                // A start without an amount whose port fails to open writes no status file.
                Assert.False(File.Exists(Helper.StatusFile));
                helper.Do(f => helper.Control("amountBox").Text = "700");
                using (SerialLine line = new SerialLine(43))
                {
                    // The line appears only after start, so this click must open the port itself
                    // before it sends the refund, operation 3.
                    helper.Click("refundButton");
                    Assert.True(helper.Exited(30000));
                    Assert.Contains("operation=3 ", line.Received);
                    Assert.Contains("amount=700 currency=946", line.Received);
                    Assert.Equal("OK", Status()["Status"]);
                }
            }
        }

        [Fact]
        public void RunAllSendsEveryOperationWithItsOwnCrnAndWaitsOnExtendRequests()
        {
            using (Helper helper = new Helper("com=45"))
            {
                helper.WaitForOutput("Port not opened");
                using (SerialLine line = new SerialLine(45))
                {
                    // The designer hides the run-all group, so its handler is called directly.
                    helper.Do(f => typeof(EcrMain).GetMethod("runAll_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
                    Assert.True(helper.Exited(120000));
                    MatchCollection received = Regex.Matches(line.Received, @"operation=(\d+) crn=(\d+)");
                    // Comparing the sorted operation numbers with 1 to 17 requires each of the 17
                    // operations to appear exactly once.
                    Assert.Equal(Enumerable.Range(1, 17).Select(o => o.ToString()), received.Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(o => int.Parse(o)));
                    // Settle, report and the menu navigator carry no CRN; the other 14 each get their own.
                    Assert.Equal(14, received.Cast<Match>().Select(m => m.Groups[2].Value).Where(c => c != "0").Distinct().Count());
                    // Exactly two 90-second extend requests arrive while the run waits, and no
                    // transaction counts as failed.
                    Assert.Equal(2, Regex.Matches(helper.FinalOutput, "Extend TO request received 90").Count);
                    Assert.Contains("number of fails 0", helper.FinalOutput);
                }
            }
        }

        [Fact]
        public void ManualConnectionConnectsDisconnectsAndSeesARemoteDisconnect()
        {
            using (Helper helper = new Helper("com=44"))
            {
                helper.WaitForOutput("Port not opened");
                // With manual connection on, the port opens only on the Connect click, not on its
                // own once the line exists.
                helper.Do(f => ((CheckBox)helper.Control("checkBoxManualConnection")).Checked = true);
                using (new SerialLine(44))
                {
                    helper.Click("buttonManualConnect");
                    helper.WaitForOutput("Connected");
                    // Connect stays disabled while connected and is enabled again after
                    // Disconnect.
                    Assert.False(helper.Control("buttonManualConnect").Enabled);
                    helper.Click("buttonManualDisconnect");
                    helper.WaitForOutput("Connection closed");
                    Assert.True(helper.Control("buttonManualConnect").Enabled);
                }
                // Clearing the output lets the next wait for "Connection closed" find only the
                // remote close, not the one from the first round.
                helper.Do(f => helper.Control("output").Text = "");
                using (new SerialLine(44))
                {
                    helper.Click("buttonManualConnect");
                    helper.WaitForOutput("Connected");
                }
                // Leaving the using closes the line from its far side; the helper must report
                // this, enable Connect and disable Disconnect.
                helper.WaitForOutput("Connection closed");
                Helper.WaitFor(() => helper.Control("buttonManualConnect").Enabled, "Connect enabled after the remote disconnect");
                Assert.False(helper.Control("buttonManualDisconnect").Enabled);
            }
        }

        private class Log : OnUiMessage
        {
            public readonly List<string> Lines = new List<string>();

            public void writeText(string text)
            {
                Lines.Add(text);
            }
        }

        private static void Add(TLVContainerCs container, ushort tag, string text)
        {
            byte[] value = Encoding.ASCII.GetBytes(text);
            // The bytes go through a local variable because add takes its value by ref.
            container.add(tag, ref value);
        }

        [Fact]
        public void PrintingReadsTheCardFieldsFromTheCustomTag()
        {
            TLVContainerCs card = new TLVContainerCs();
            Add(card, 0xB00C, "5555******4444");
            Add(card, 0xB01B, "T42");
            Add(card, 0xB01F, "000007");
            // A length byte of 124 shows as '|' in the printed text.
            Add(card, 0xB035, new string('x', 124));
            TLVContainerCs answer = new TLVContainerCs();
            Add(answer, 0xA007, "APROBAT");
            Add(answer, 0xA009, "123456789012");
            byte[] custom = TLVSerealizatorCs.toByteArray(card);
            // A field whose length runs past the end of the custom data reads as "".
            custom = custom.Concat(new byte[] { 0xB0, 0x12, 0, 0, 0, 9, (byte)'X' }).ToArray();
            answer.add(0xA00D, ref custom);

            // TLVContainerPrinting is looked up by name, and its results sit in public static
            // fields read through GetField.
            Type printing = typeof(EcrMain).Assembly.GetType("psConnectorHelper.TLVContainerPrinting");
            Func<string, string> field = name => (string)printing.GetField(name).GetValue(null);
            Log log = new Log();
            printing.GetMethod("printContainer").Invoke(null, new object[] { answer, log });

            Assert.Equal("5555******4444", field("NrCard"));
            Assert.Equal("T42", field("IdTerminal"));
            Assert.Equal("000007", field("Batch"));
            Assert.Equal("", field("CardIssuer"));
            Assert.Equal("123456789012", field("Rrn"));
            // CustomTlv records the A00D entry with its tag in lower-case hex.
            Assert.StartsWith("Tag:a00d Len:", field("CustomTlv"));
            Assert.Contains(log.Lines, l => l.Contains("Data:APROBAT"));

            // An answer without the RRN tag still gives its batch.
            card = new TLVContainerCs();
            Add(card, 0xB01F, "000008");
            answer = new TLVContainerCs();
            custom = TLVSerealizatorCs.toByteArray(card);
            answer.add(0xA00D, ref custom);
            printing.GetMethod("printContainer").Invoke(null, new object[] { answer, log });
            Assert.Equal("000008", field("Batch"));
            // The fields are static and outlive a call, so printing must reset Rrn to "" when A009
            // is missing rather than keep the first answer's value.
            Assert.Equal("", field("Rrn"));
        }
    }
}
