/*
 * Checks ClsJalviria's registration logic against throwaway storage. Each test builds an instance
 * through Create, which sets a per-instance file and folder name and calls Init(1). The test then
 * drives ValidEntry, SaveOK, SaveNow, the Last readers and ReadState. xUnit makes a new class
 * instance per test and calls Dispose after it, so every test starts with new names and leaves
 * neither file nor registry folder behind.
 */
using Microsoft.Win32;
using System;
using System.IO;
using Xunit;

namespace Jalviria.Tests
{
    /// <summary>
    /// Every test stays behind the registration check: only made-up keys are used.
    /// </summary>
    public class ClsJalviriaTests : IDisposable
    {
        /// <summary>
        /// Twenty characters the tests expect the registration check to refuse: SaveOK gives false,
        /// and IRG stays false with it stored.
        /// </summary>
        private const string MadeUpKey = "0123456789ABCDEF0123";
        /// <summary>
        /// A GUID in "N" form is 32 hex digits without hyphens, so no two instances share a file or
        /// folder name.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "jalviria-" + Guid.NewGuid().ToString("N") + ".ini");
        private readonly string dir = "JalviriaTest" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// Neither call throws when nothing was stored: File.Delete ignores a missing file, and
        /// DeleteSubKeyTree with false ignores a missing key.
        /// </summary>
        public void Dispose()
        {
            File.Delete(this.file);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + this.dir, false);
        }

        private ClsJalviria Create(int typeRG)
        {
            // TypeRG picks the storage: 2 writes the file and 1 the registry, as the save test
            // checks.
            ClsJalviria reg = new ClsJalviria { TypeRG = typeRG, LFile = this.file, RGDIR = this.dir };
            reg.Init(1);
            return reg;
        }

        private static string Code(int days)
        {
            return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd");
        }

        [Fact]
        public void InitBuildsHidFromTheMachineAndTheFirm()
        {
            ClsJalviria first = this.Create(2);
            ClsJalviria third = new ClsJalviria { PFX = "P" };
            third.Init(3);
            long hid = long.Parse(first.HID);
            // 44000 + 100 + 342 is all that is left when the machine gives no values.
            Assert.True(hid > 44442 + 0x58 + 0x21);
            // The Init argument moves the number: if Init(1) gives 50000, Init(3) with prefix P
            // gives P50060.
            Assert.Equal("P" + (hid + 60), third.HID);
            Assert.EndsWith("-" + first.HID, first.NMETX);
        }

        [Fact]
        public void ValidEntryAcceptsDateCodesFromTodayTo60DaysAhead()
        {
            ClsJalviria reg = this.Create(2);
            string err = null;
            bool close = false;
            // Dates from 0 to 60 days ahead pass, and so do entries that are not dates; one day
            // outside either end fails with its own code in err, and close stays false.
            Assert.True(reg.ValidEntry(Code(0), ref err, ref close));
            Assert.True(reg.ValidEntry(Code(60), ref err, ref close));
            Assert.True(reg.ValidEntry("ABC-123", ref err, ref close));
            Assert.False(reg.ValidEntry(Code(-1), ref err, ref close));
            Assert.Equal("68664802", err);
            Assert.False(reg.ValidEntry(Code(61), ref err, ref close));
            Assert.Equal("68665361", err);
            Assert.False(close);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void DemoIsRefusedOnceADemoWasStored(int typeRG)
        {
            ClsJalviria reg = this.Create(typeRG);
            string err = null;
            bool close = false;
            Assert.True(reg.ValidEntry(reg.DMTX, ref err, ref close));
            Assert.True(reg.SaveNow(reg.DMTX, MadeUpKey));
            // Only after SaveNow stored the demo text does the same entry fail, now with close set
            // to true.
            Assert.False(reg.ValidEntry(reg.DMTX, ref err, ref close));
            Assert.Equal("68664835", err);
            Assert.True(close);
        }

        [Fact]
        public void SaveOKRefusesAWrongKey()
        {
            ClsJalviria reg = this.Create(2);
            Assert.False(reg.SaveOK(Code(30), MadeUpKey));
            Assert.False(reg.SaveOK(reg.DMTX, ""));
            // No file appears, so a refused key writes nothing.
            Assert.False(File.Exists(this.file));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void SaveNowStoresEncipheredAndTheLastReadsGiveItBack(int typeRG)
        {
            ClsJalviria reg = this.Create(typeRG);
            ClsHardwareInfo info = new ClsHardwareInfo();
            Assert.True(reg.SaveNow("first-user", MadeUpKey));
            Assert.True(reg.SaveNow(Code(30), MadeUpKey.ToLower()));
            // The second save replaces the first, and the key reads back upper-case though it was
            // saved lower-case.
            Assert.Equal(Code(30), reg.LastUsr());
            Assert.Equal(MadeUpKey, reg.LastState());
            Assert.Equal(info.GetSystemDate(), reg.LastComp());
            Assert.Equal(info.GetProcessorId(), reg.LastPID());
            Assert.True(reg.SaveCDT());
            if (typeRG == 2)
            {
                string stored = File.ReadAllText(this.file);
                // The file holds neither saved text in plain form, only its key line.
                Assert.DoesNotContain(Code(30), stored);
                Assert.DoesNotContain("first-user", stored);
                Assert.Contains("68665991=", stored);
            }
            else
            {
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(@"Software\" + this.dir + @"\" + this.dir).GetValue("68665991"));
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void ReadStateIsUnregisteredWithNothingOrAWrongKeyStored(int typeRG)
        {
            ClsJalviria reg = this.Create(typeRG);
            // ReadState returns true when the read itself works; registration shows only in IRG,
            // which stays false with nothing stored, with a wrong key, and after the demo when
            // read through ReadStateRapid.
            Assert.True(reg.ReadState(1));
            Assert.False(reg.IRG);
            Assert.True(reg.SaveNow(Code(30), MadeUpKey));
            Assert.True(reg.ReadState(1));
            Assert.False(reg.IRG);
            Assert.False(reg.IDM);
            Assert.True(reg.SaveNow(reg.DMTX, MadeUpKey));
            Assert.True(reg.ReadStateRapid(1));
            Assert.False(reg.IRG);
        }
    }
}
