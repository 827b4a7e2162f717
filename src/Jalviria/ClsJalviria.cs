/*
 * Keeps a per-firm record made of a user value, a key, three tick-count dates and the NMETX value,
 * each encrypted with ClsCipher under ACD. The record lives either in ClsRegistry (TypeRG 1) or in
 * a ClsSecFile settings file (TypeRG 2), and the class judges from it whether the entry holds on
 * this machine. Init must run first: it derives HID from the processor ID, the system date and the
 * Cc values, appends HID to NMETX and prepares the chosen store. ValidEntry screens a user value,
 * SaveOK tests a key against it and SaveNow writes the record; ReadState and ReadStateRapid read
 * it back and set IRG and IDM. Exceptions are swallowed and reported as a false return.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.InteropServices;

namespace Jalviria
{
    public class ClsJalviria
    {
        // Fields
        private string str_SEC;
        /// <summary>
        /// Number put in front of each per-firm key suffix, so several firms keep separate records
        /// in one store. Init, ReadState and ReadStateRapid overwrite it. ValidEntry, SaveNow,
        /// LastUsr and LastState use whatever value was set last.
        /// </summary>
        private int FirmID;
        /// <summary>
        /// Store accessor used only when TypeRG is 1. Init sets its encryption level, key and
        /// directory from RGTT, RGDR and RGDIR.
        /// </summary>
        private ClsRegistry RGD;

        // Methods
        public ClsJalviria()
        {
            // TypeRG 2 selects the file store, so LFile must be set before Init. The Cc values
            // feed the HID sum in Init: CcInit 44000, CcJ1 88, CcJ2 33, CcK1 354, CcK2 12, CcK3
            // 20.
            this.TypeRG = 2;
            this.RGDIR = string.Empty;
            this.RGTT = 1;
            this.RGDR = "68666001";
            this.LFile = string.Empty;
            this.LGroup = "68665957";
            this.UUC = true;
            this.ACD = string.Empty;
            this.PFX = string.Empty;
            this.CcInit = 44000;
            this.CcJ1 = 0x58;
            this.CcJ2 = 0x21;
            this.CcK1 = 0x162;
            this.CcK2 = 12;
            this.CcK3 = 20;
            this.DMTX = "68665965";
            this.NMETX = "68665944";
            this.str_SEC = string.Empty;
            this.IRG = false;
            this.IDM = false;
            this.FirmID = 1;
            this.RGD = new ClsRegistry();
            this.IRG = false;
            this.IDM = false;
            this.FirmID = 1;
        }

        /// <summary>
        /// Adds each character's code plus twice its 1-based position, then adds 60000. For "AB"
        /// this is (65+2)+(66+4)=137, so the result is 60137. An empty string gives 60000.
        /// </summary>
        private long CodificaNID(string entrada)
        {
            int length = entrada.Length;
            long num = 0L;
            if (length > 0)
            {
                int num4 = length;
                for (int i = 1; i <= num4; i++)
                {
                    num += Strings.Asc(Strings.Mid(entrada, i, 1)) + (2 * i);
                }
            }
            num += 0xea60L;
            return num;
        }

        /// <summary>
        /// Accepts only 10-character input. It takes the year from characters 1-4, the month from
        /// 6-7 and the day from 9-10, ignores characters 5 and 8, and rebuilds the text as
        /// yyyy/mm/dd. Conversions.ToDate then parses it under the current culture. Returns false
        /// on a wrong length, a non-numeric part or a parse failure; on success dt_o holds the
        /// parsed date.
        /// </summary>
        private bool Date_ISO8601(string dt_i, ref DateTime dt_o)
        {
            bool flag;
            if (dt_i.Length == 10)
            {
                string expression = Strings.Left(dt_i, 4);
                string str2 = Strings.Mid(dt_i, 6, 2);
                string str3 = Strings.Right(dt_i, 2);
                // The non-short-circuit | evaluates all three checks, but the outcome is the same
                // as with ||: any non-numeric part rejects the input.
                if (!Versioned.IsNumeric(str3) | !Versioned.IsNumeric(str2) | !Versioned.IsNumeric(expression))
                {
                    flag = false;
                }
                else
                {
                    string str = expression + "/" + str2 + "/" + str3;
                    try
                    {
                        dt_o = Conversions.ToDate(str);
                    }
                    catch (Exception exception)
                    {
                        ProjectData.SetProjectError(exception);
                        flag = false;
                        ProjectData.ClearProjectError();
                        return flag;
                    }
                    // Reached only after ToDate succeeded, so IsDate on the same slash string
                    // decides the final result.
                    flag = Information.IsDate(str);
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Must run before any read or save, because HID, NMETX, str_SEC and the RGD settings all
        /// come from here. HID depends on the processor ID, the system date and Firm, so a change
        /// to any of them changes HID.
        /// </summary>
        public void Init(int Firm)
        {
            try
            {
                this.FirmID = Firm;
                string Pattern_0 = string.Empty;
                string Pattern_1 = string.Empty;
                ClsHardwareInfo info = new ClsHardwareInfo();
                Pattern_1 = info.GetSystemDate().ToString();
                Pattern_0 = info.GetProcessorId().ToString();
                // Worked example: a processor ID of "AB" gives 44000+(65+88)+(66+88)=44307. The
                // date loop below adds 100 plus (code+33) for each character in the same way.
                long init = this.CcInit;
                int num2 = Pattern_0.Length - 1;
                for (int i = 0; i <= num2; i++)
                {
                    init += Strings.Asc(Pattern_0.Substring(i, 1)) + this.CcJ1;
                }
                long num3 = 100L;
                if (Pattern_1.Length > 0)
                {
                    int num4 = Pattern_1.Length - 1;
                    for (int j = 0; j <= num4; j++)
                    {
                        num3 += Strings.Asc(Pattern_1.Substring(j, 1)) + this.CcJ2;
                    }
                }
                // Pattern_2 is fixed at 1, so the third term is CcK1-CcK2=342 with the defaults.
                // CcK3*FirmID (20 per firm) is added only when FirmID is above 1: FirmID 1 gives
                // 342, FirmID 3 gives 402.
                int Pattern_2 = 1;
                double Pattern_3 = 0.0;
                if (this.FirmID > 1)
                {
                    Pattern_3 = (this.CcK1 - (this.CcK2 * ((long) Pattern_2))) + (this.CcK3 * ((long) this.FirmID));
                }
                else
                {
                    Pattern_3 = this.CcK1 - (this.CcK2 * ((long) Pattern_2));
                }
                // long plus long plus double yields a double that holds a whole number. Its text,
                // prefixed with PFX, becomes HID.
                this.HID = ((init + num3) + Pattern_3).ToString();
                this.HID = this.PFX + this.HID;
                // Each call appends again. Running Init twice leaves two HID suffixes on NMETX,
                // which then differs from the NMETX that SaveNow wrote after a single Init.
                this.NMETX = this.NMETX + "-" + this.HID;
                // A TypeRG other than 1 or 2 configures neither store, and every later read then
                // leaves its values empty.
                switch (this.TypeRG)
                {
                    case 1:
                        this.RGD.SetEncryptionLevel(this.RGTT);
                        this.RGD.SetKey(this.RGDR);
                        this.RGD.SetRegistryDir(this.RGDIR);
                        break;

                    case 2:
                        this.str_SEC = this.LFile;
                        break;
                }
            }
            catch (Exception exception)
            {
                // Any failure, such as in the hardware reads, is dropped silently. HID and NMETX
                // may then be left unset or partly updated.
                ProjectData.SetProjectError(exception);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Reads the record for Firm and sets IRG (the entry holds) and IDM (the entry is
        /// date-limited). It returns true whenever the read finishes, even when IRG ends false, so
        /// callers must check IRG; false means an exception occurred.
        /// </summary>
        public bool ReadState(int Firm, string dtExp = "", string dtClose = "", string dtInit = "")
        {
            DateTime time = default(DateTime);
            bool flag;
            try
            {
                string pattern_0 = string.Empty;
                string pattern_1 = string.Empty;
                string pattern_2 = string.Empty;
                string pattern_3 = string.Empty;
                string pattern_4 = string.Empty;
                long pattern_6 = 0L;
                long pattern_7 = 0L;
                long num3 = 0L;
                // HID is taken once here so that the user value can be wrapped as HID+user+HID,
                // the same form SaveOK and SaveNow use.
                string str4 = this.HID;
                this.FirmID = Firm;
                this.IRG = false;
                this.IDM = false;
                string str5 = string.Empty;
                string str6 = string.Empty;
                int typeRG = this.TypeRG;
                // Per the writes in SaveNow, the key suffixes hold: 667954 the user value, 667962
                // the key, 667834 the expiry ticks, 667863 the close ticks and 667840 the init
                // ticks.
                switch (typeRG)
                {
                    case 1:
                        {
                            string key = this.RGDIR + @"\";
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667954", ref str6);
                            pattern_0 = ClsCipher.Decrypt(this.ACD, str6);
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667962", ref str6);
                            pattern_1 = ClsCipher.Decrypt(this.ACD, str6);
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667834", ref str6);
                            pattern_2 = ClsCipher.Decrypt(this.ACD, str6);
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667863", ref str6);
                            pattern_3 = ClsCipher.Decrypt(this.ACD, str6);
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667840", ref str6);
                            pattern_4 = ClsCipher.Decrypt(this.ACD, str6);
                            break;
                        }
                    case 2:
                        // In the file store, a missing user value or key falls back to an empty
                        // string, and a missing date falls back to the current tick count. Each of
                        // these fallbacks still goes through Decrypt.
                        pattern_0 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667954", string.Empty, this.str_SEC));
                        pattern_1 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667962", string.Empty, this.str_SEC));
                        pattern_2 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667834", DateAndTime.Now.Ticks.ToString(), this.str_SEC));
                        pattern_3 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667863", DateAndTime.Now.Ticks.ToString(), this.str_SEC));
                        pattern_4 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667840", DateAndTime.Now.Ticks.ToString(), this.str_SEC));
                        break;
                }
                // Dates are stored as tick counts. A non-numeric value leaves 0, which the checks
                // below replace with now. A tick count out of DateTime range throws, and the
                // method then returns false.
                pattern_6 = 0L;
                if (Versioned.IsNumeric(pattern_2))
                {
                    pattern_6 = new DateTime(Conversions.ToLong(pattern_2)).Ticks;
                }
                pattern_7 = 0L;
                if (Versioned.IsNumeric(pattern_3))
                {
                    pattern_7 = new DateTime(Conversions.ToLong(pattern_3)).Ticks;
                }
                num3 = 0L;
                if (Versioned.IsNumeric(pattern_4))
                {
                    num3 = new DateTime(Conversions.ToLong(pattern_4)).Ticks;
                }
                if (pattern_6 == 0L)
                {
                    pattern_6 = DateAndTime.Now.Ticks;
                }
                if (pattern_7 == 0L)
                {
                    pattern_7 = DateAndTime.Now.Ticks;
                }
                if (num3 == 0L)
                {
                    num3 = DateAndTime.Now.Ticks;
                }
                // The ticks are turned back into culture-formatted date text so that DateValue can
                // compare them by calendar day below.
                pattern_2 = new DateTime(pattern_6).ToString();
                pattern_3 = new DateTime(pattern_7).ToString();
                pattern_4 = new DateTime(num3).ToString();
                // Builds the plain text the stored key must match. The DMTX value is used as is,
                // any other user value is wrapped in HID when UUC is set, and otherwise the user
                // value is used bare.
                if (Operators.CompareString(pattern_0, this.DMTX, false) == 0)
                {
                    str6 = this.DMTX;
                }
                else if (this.UUC)
                {
                    str6 = str4 + pattern_0 + str4;
                }
                else
                {
                    str6 = pattern_0;
                }
                str5 = string.Empty;
                ClsEncryption encryption = new ClsEncryption();
                // A property cannot be passed by ref, so ACD goes through a local copy. The copy
                // is written back afterwards because CompareEncryption may change it.
                string aCD = this.ACD;
                bool compared = encryption.CompareEncryption(ref pattern_1, ref str6, ref aCD);
                this.ACD = aCD;
                if (compared)
                {
                    str5 = str6;
                }
                // Any key that matches marks the entry as holding. Date-limited entries are then
                // narrowed by the window check below.
                if (Operators.CompareString(str5, string.Empty, false) != 0)
                {
                    this.IRG = true;
                    this.IDM = false;
                    // A user value that parses as a date, or equals DMTX, counts as date-limited.
                    // IRG stays true only if the init date is today or earlier, the close date is
                    // today or earlier, and the expiry is today or later.
                    if (this.Date_ISO8601(pattern_0, ref time) | (Operators.CompareString(str5.ToUpper(), this.DMTX.ToUpper(), false) == 0))
                    {
                        this.IDM = true;
                        // DateValue drops the time of day, so all three comparisons are by whole
                        // calendar day. When the init date is in the future, the else-if skips the
                        // close-date test, but the expiry test still runs.
                        if (DateTime.Compare(DateAndTime.DateValue(pattern_4), DateAndTime.DateValue(DateAndTime.Now.ToString())) > 0)
                        {
                            this.IRG = false;
                        }
                        else if (DateTime.Compare(DateAndTime.DateValue(pattern_3), DateAndTime.DateValue(DateAndTime.Now.ToString())) > 0)
                        {
                            this.IRG = false;
                        }
                        if (DateTime.Compare(DateAndTime.DateValue(pattern_2), DateAndTime.DateValue(DateAndTime.Now.ToString())) < 0)
                        {
                            this.IRG = false;
                        }
                    }
                }
                else
                {
                    this.IRG = false;
                }
                dtExp = pattern_2;
                dtClose = pattern_3;
                dtInit = pattern_4;
                flag = true;
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                flag = false;
                ProjectData.ClearProjectError();
            }
            return flag;
        }

        /// <summary>
        /// Same read and the same IRG and IDM rules as ReadState, without the three date
        /// parameters. The return value means only that the read finished.
        /// </summary>
        public bool ReadStateRapid(int Firm)
        {
            DateTime time = default(DateTime);
            bool flag;
            try
            {
                string pattern_0 = string.Empty;
                string pattern_1 = string.Empty;
                string pattern_2 = string.Empty;
                string pattern_3 = string.Empty;
                string pattern_4 = string.Empty;
                long pattern_6 = 0L;
                long num2 = 0L;
                long num3 = 0L;
                this.FirmID = Firm;
                this.IRG = false;
                this.IDM = false;
                string str5 = string.Empty;
                // HID is captured before the switch and later wraps the user value when UUC is
                // set, exactly as in ReadState.
                string str6 = this.HID;
                string str7 = string.Empty;
                int typeRG = this.TypeRG;
                switch (typeRG)
                {
                    case 1:
                        {
                            string key = this.RGDIR + @"\";
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667954", ref str7);
                            pattern_0 = ClsCipher.Decrypt(this.ACD, str7);
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667962", ref str7);
                            pattern_1 = ClsCipher.Decrypt(this.ACD, str7);
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667834", ref str7);
                            pattern_2 = ClsCipher.Decrypt(this.ACD, str7);
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667863", ref str7);
                            pattern_3 = ClsCipher.Decrypt(this.ACD, str7);
                            this.RGD.RV(key, Conversions.ToString(this.FirmID) + "667840", ref str7);
                            pattern_4 = ClsCipher.Decrypt(this.ACD, str7);
                            break;
                        }
                    case 2:
                        pattern_0 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667954", string.Empty, this.str_SEC));
                        pattern_1 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667962", string.Empty, this.str_SEC));
                        pattern_2 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667834", DateAndTime.Now.Ticks.ToString(), this.str_SEC));
                        pattern_3 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667863", DateAndTime.Now.Ticks.ToString(), this.str_SEC));
                        pattern_4 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667840", DateAndTime.Now.Ticks.ToString(), this.str_SEC));
                        break;
                }
                pattern_6 = 0L;
                if (Versioned.IsNumeric(pattern_2))
                {
                    pattern_6 = new DateTime(Conversions.ToLong(pattern_2)).Ticks;
                }
                num2 = 0L;
                if (Versioned.IsNumeric(pattern_3))
                {
                    num2 = new DateTime(Conversions.ToLong(pattern_3)).Ticks;
                }
                num3 = 0L;
                if (Versioned.IsNumeric(pattern_4))
                {
                    num3 = new DateTime(Conversions.ToLong(pattern_4)).Ticks;
                }
                if (pattern_6 == 0L)
                {
                    pattern_6 = DateAndTime.Now.Ticks;
                }
                if (num2 == 0L)
                {
                    num2 = DateAndTime.Now.Ticks;
                }
                if (num3 == 0L)
                {
                    num3 = DateAndTime.Now.Ticks;
                }
                pattern_2 = new DateTime(pattern_6).ToString();
                pattern_3 = new DateTime(num2).ToString();
                pattern_4 = new DateTime(num3).ToString();
                if (Operators.CompareString(pattern_0, this.DMTX, false) == 0)
                {
                    str7 = this.DMTX;
                }
                else if (this.UUC)
                {
                    str7 = str6 + pattern_0 + str6;
                }
                else
                {
                    str7 = pattern_0;
                }
                str5 = string.Empty;
                ClsEncryption encryption = new ClsEncryption();
                string aCD = this.ACD;
                bool compared = encryption.CompareEncryption(ref pattern_1, ref str7, ref aCD);
                this.ACD = aCD;
                if (compared)
                {
                    str5 = str7;
                }
                if (Operators.CompareString(str5, string.Empty, false) != 0)
                {
                    this.IRG = true;
                    this.IDM = false;
                    if (this.Date_ISO8601(pattern_0, ref time) | (Operators.CompareString(str5.ToUpper(), this.DMTX.ToUpper(), false) == 0))
                    {
                        this.IDM = true;
                        if (DateTime.Compare(DateAndTime.DateValue(pattern_4), DateAndTime.DateValue(DateAndTime.Now.ToString())) > 0)
                        {
                            this.IRG = false;
                        }
                        else if (DateTime.Compare(DateAndTime.DateValue(pattern_3), DateAndTime.DateValue(DateAndTime.Now.ToString())) > 0)
                        {
                            this.IRG = false;
                        }
                        // Same expiry rule as ReadState: an expiry on a day before today clears
                        // IRG.
                        if (DateTime.Compare(DateAndTime.DateValue(pattern_2), DateAndTime.DateValue(Conversions.ToString(DateAndTime.Now))) < 0)
                        {
                            this.IRG = false;
                        }
                    }
                }
                else
                {
                    this.IRG = false;
                }
                flag = true;
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                flag = false;
                ProjectData.ClearProjectError();
            }
            return flag;
        }

        /// <summary>
        /// Screens a user value before it is saved. ErrMsg carries a message code on rejection, and
        /// CloseApp asks the caller to exit. Returns true when the value is accepted and false on
        /// rejection or on an exception.
        /// </summary>
        public bool ValidEntry(string ur, [Optional, DefaultParameterValue(null)] ref string ErrMsg, [Optional] ref bool CloseApp)
        {
            DateTime time = default(DateTime);
            bool flag;
            try
            {
                ErrMsg = string.Empty;
                CloseApp = false;
                bool flag2 = false;
                string expression = string.Empty;
                string str3 = string.Empty;
                string str4 = string.Empty;
                flag2 = this.Date_ISO8601(ur, ref time);
                // A value that is neither a date nor exactly DMTX is accepted at once, with no
                // stored-record checks.
                if (!flag2 & (Operators.CompareString(ur, this.DMTX, false) != 0))
                {
                    expression = ur;
                }
                else
                {
                    if (flag2)
                    {
                        expression = ur;
                        // Compared against today at midnight, so a date equal to today passes and
                        // any earlier day is refused.
                        if (DateTime.Compare(time, DateAndTime.DateValue(DateAndTime.Now.ToString())) < 0)
                        {
                            ErrMsg = "68664802";
                            return false;
                        }
                        // The upper bound is now plus 60 days, time included. A date 60 days ahead
                        // (at midnight) passes, while one 61 days ahead fails.
                        if (DateTime.Compare(time, DateAndTime.DateAdd(DateInterval.Day, 60.0, DateAndTime.Now)) > 0)
                        {
                            ErrMsg = "68665361";
                            // Replace swaps every occurrence of the second code inside ErrMsg for
                            // the text 60, using a case-insensitive compare.
                            ErrMsg = Strings.Replace(ErrMsg, "68665442", 60.ToString(), 1, -1, CompareMethod.Text);
                            return false;
                        }
                    }
                    else
                    {
                        // The DMTX branch normalises expression to DMTX itself, so the
                        // stored-record check below runs for it.
                        expression = this.DMTX;
                    }
                    // The user value and NMETX that SaveNow stored for this firm: a stored demo,
                    // or any earlier entry on this machine, refuses the demo. CloseApp then asks
                    // the caller to exit.
                    if (Operators.CompareString(expression.ToUpper(), this.DMTX, false) == 0)
                    {
                        string str6 = string.Empty;
                        switch (this.TypeRG)
                        {
                            case 1:
                                // The registry branch passes RGDIR as the key without the trailing
                                // backslash that ReadState appends.
                                this.RGD.RV(this.RGDIR, Conversions.ToString(this.FirmID) + "667954", ref str6);
                                str3 = ClsCipher.Decrypt(this.ACD, str6);
                                this.RGD.RV(this.RGDIR, Conversions.ToString(this.FirmID) + "668089", ref str6);
                                str4 = ClsCipher.Decrypt(this.ACD, str6);
                                break;

                            case 2:
                                str3 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667954", string.Empty, this.str_SEC));
                                str4 = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "668089", string.Empty, this.str_SEC));
                                break;
                        }
                        if (Operators.CompareString(str3.ToUpper(), this.DMTX.ToUpper(), false) == 0)
                        {
                            ErrMsg = "68664835";
                            CloseApp = true;
                            return false;
                        }
                        if (Operators.CompareString(str4.ToUpper(), this.NMETX.ToUpper(), false) == 0)
                        {
                            ErrMsg = "68664835";
                            CloseApp = true;
                            return false;
                        }
                    }
                }
                // Reaching here means the value passed every check that applies to it.
                flag = true;
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                flag = false;
                ProjectData.ClearProjectError();
            }
            return flag;
        }

        /// <summary>
        /// Tests whether key kr matches user value ur, using the same HID wrapping that ReadState
        /// applies, but writes nothing. Here ur is compared with DMTX case-insensitively. Returns
        /// false on a mismatch or an exception.
        /// </summary>
        public bool SaveOK(string ur, string kr)
        {
            bool flag;
            try
            {
                string str = this.HID;
                ClsEncryption encryption = new ClsEncryption();
                string str2 = (Operators.CompareString(ur.ToUpper(), this.DMTX.ToUpper(), false) != 0) ? (this.UUC ? (str + ur + str) : ur) : this.DMTX;
                string aCD = this.ACD;
                flag = encryption.CompareEncryption(ref kr, ref str2, ref aCD);
                this.ACD = aCD;
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                flag = false;
                ProjectData.ClearProjectError();
            }
            return flag;
        }

        public bool SaveNow(string ur, string kr)
        {
            DateTime time = default(DateTime);
            bool flag;
            try
            {
                bool flag2 = this.Date_ISO8601(ur, ref time);
                // Built only to choose the expiry below. The stored user value is the unwrapped
                // ur, and ReadState rewraps it with the HID current at read time.
                string str = (Operators.CompareString(ur.ToUpper(), this.DMTX.ToUpper(), false) != 0) ? (this.UUC ? (this.HID + ur + this.HID) : ur) : this.DMTX;
                // Expiry ticks are set by the kind of user value. For a DMTX value, the expiry is
                // now plus 30 days. For a date-shaped value, it is that date at midnight. Any
                // other value gets now, which a date-limited read would compare by day only.
                string str2 = (Operators.CompareString(str.ToUpper(), this.DMTX, false) != 0) ? (flag2 ? time.Ticks.ToString() : DateAndTime.Now.Ticks.ToString()) : DateAndTime.DateAdd(DateInterval.Day, 30.0, DateAndTime.Now).Ticks.ToString();
                // Close and init dates both start as now, which passes the window check in
                // ReadState on the same day.
                string str3 = DateAndTime.Now.Ticks.ToString();
                string str4 = DateAndTime.Now.Ticks.ToString();
                // The key is stored in upper case. Keys that differ only in case are therefore
                // stored identically, whatever CompareEncryption does with case.
                kr = kr.ToUpper();
                ClsHardwareInfo info = new ClsHardwareInfo();
                string str5 = info.GetSystemDate().ToString();
                string str6 = info.GetProcessorId().ToString();
                switch (this.TypeRG)
                {
                    case 1:
                        // The six per-firm values come first, then the two machine values. Those
                        // two use keys without a FirmID prefix, so there is one copy per store and
                        // the last firm saved overwrites it.
                        this.RGD.RW(this.RGDIR, Conversions.ToString(this.FirmID) + "667954", ClsCipher.Encrypt(this.ACD, ur));
                        this.RGD.RW(this.RGDIR, Conversions.ToString(this.FirmID) + "667962", ClsCipher.Encrypt(this.ACD, kr));
                        this.RGD.RW(this.RGDIR, Conversions.ToString(this.FirmID) + "667834", ClsCipher.Encrypt(this.ACD, str2));
                        this.RGD.RW(this.RGDIR, Conversions.ToString(this.FirmID) + "667863", ClsCipher.Encrypt(this.ACD, str3));
                        this.RGD.RW(this.RGDIR, Conversions.ToString(this.FirmID) + "667840", ClsCipher.Encrypt(this.ACD, str4));
                        this.RGD.RW(this.RGDIR, Conversions.ToString(this.FirmID) + "668089", ClsCipher.Encrypt(this.ACD, this.NMETX));
                        this.RGD.RW(this.RGDIR, "68666167", ClsCipher.Encrypt(this.ACD, str6));
                        this.RGD.RW(this.RGDIR, "68666160", ClsCipher.Encrypt(this.ACD, str5));
                        break;

                    case 2:
                        ClsSecFile.SaveSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667954", ClsCipher.Encrypt(this.ACD, ur), this.str_SEC);
                        ClsSecFile.SaveSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667962", ClsCipher.Encrypt(this.ACD, kr), this.str_SEC);
                        ClsSecFile.SaveSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667834", ClsCipher.Encrypt(this.ACD, str2), this.str_SEC);
                        ClsSecFile.SaveSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667863", ClsCipher.Encrypt(this.ACD, str3), this.str_SEC);
                        ClsSecFile.SaveSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667840", ClsCipher.Encrypt(this.ACD, str4), this.str_SEC);
                        ClsSecFile.SaveSetting(this.LGroup, Conversions.ToString(this.FirmID) + "668089", ClsCipher.Encrypt(this.ACD, this.NMETX), this.str_SEC);
                        ClsSecFile.SaveSetting(this.LGroup, "68666167", ClsCipher.Encrypt(this.ACD, str6), this.str_SEC);
                        ClsSecFile.SaveSetting(this.LGroup, "68666160", ClsCipher.Encrypt(this.ACD, str5), this.str_SEC);
                        break;
                }
                // IRG is set without testing kr here. SaveOK is the step that checks the key, so
                // callers run it first.
                this.IRG = true;
                flag = true;
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                flag = false;
                ProjectData.ClearProjectError();
            }
            return flag;
        }

        /// <summary>
        /// Returns the user value stored for the current FirmID, decrypted.
        /// </summary>
        public string LastUsr()
        {
            string empty = string.Empty;
            switch (this.TypeRG)
            {
                case 1:
                    this.RGD.RV(this.RGDIR, Conversions.ToString(this.FirmID) + "667954", ref empty);
                    empty = ClsCipher.Decrypt(this.ACD, empty);
                    break;

                case 2:
                    empty = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667954", string.Empty, this.str_SEC));
                    break;
            }
            return empty;
        }

        /// <summary>
        /// Returns the key stored for the current FirmID, decrypted.
        /// </summary>
        public string LastState()
        {
            string empty = string.Empty;
            switch (this.TypeRG)
            {
                case 1:
                    this.RGD.RV(this.RGDIR, Conversions.ToString(this.FirmID) + "667962", ref empty);
                    empty = ClsCipher.Decrypt(this.ACD, empty);
                    break;

                case 2:
                    empty = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, Conversions.ToString(this.FirmID) + "667962", string.Empty, this.str_SEC));
                    break;
            }
            return empty;
        }

        /// <summary>
        /// Returns the decrypted system-date text that SaveNow stored, shared by all firms in the
        /// store. The result is empty when TypeRG is neither 1 nor 2.
        /// </summary>
        public string LastComp()
        {
            string empty = string.Empty;
            switch (this.TypeRG)
            {
                case 1:
                    this.RGD.RV(this.RGDIR, "68666160", ref empty);
                    empty = ClsCipher.Decrypt(this.ACD, empty);
                    break;

                case 2:
                    empty = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, "68666160", string.Empty, this.str_SEC));
                    break;
            }
            return empty;
        }

        /// <summary>
        /// Returns the decrypted processor ID text that SaveNow stored, shared by all firms in the
        /// store.
        /// </summary>
        public string LastPID()
        {
            string empty = string.Empty;
            switch (this.TypeRG)
            {
                case 1:
                    this.RGD.RV(this.RGDIR, "68666167", ref empty);
                    empty = ClsCipher.Decrypt(this.ACD, empty);
                    break;

                case 2:
                    empty = ClsCipher.Decrypt(this.ACD, ClsSecFile.GetSetting(this.LGroup, "68666167", string.Empty, this.str_SEC));
                    break;
            }
            return empty;
        }

        /// <summary>
        /// Writes the current tick count, encrypted under ACD, to a key shared by all firms. It
        /// returns false only when the write throws.
        /// </summary>
        public bool SaveCDT()
        {
            bool flag;
            try
            {
                switch (this.TypeRG)
                {
                    case 1:
                        this.RGD.RW(this.RGDIR, "68665991", ClsCipher.Encrypt(this.ACD, DateAndTime.Now.Ticks.ToString()));
                        break;

                    case 2:
                        ClsSecFile.SaveSetting(this.LGroup, "68665991", ClsCipher.Encrypt(this.ACD, DateAndTime.Now.Ticks.ToString()), this.str_SEC);
                        break;
                }
                flag = true;
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                flag = false;
                ProjectData.ClearProjectError();
            }
            return flag;
        }

        // Properties
        public string ACD { get; set; }

        /// <summary>
        /// Set true by ReadState and ReadStateRapid only for a matching entry whose user value is a
        /// date or DMTX. Every call to either of them resets it first.
        /// </summary>
        public bool IDM { get; private set; }

        /// <summary>
        /// Result of the last ReadState or ReadStateRapid call. SaveNow also sets it true after
        /// writing.
        /// </summary>
        public bool IRG { get; private set; }

        /// <summary>
        /// When true, every key check wraps a non-DMTX user value as HID+user+HID, which ties the
        /// key to this machine's HID.
        /// </summary>
        public bool UUC { get; set; }

        /// <summary>
        /// Starting value of the processor-ID sum in Init.
        /// </summary>
        public int CcInit { get; set; }

        /// <summary>
        /// Added per processor-ID character in Init.
        /// </summary>
        public int CcJ1 { get; set; }

        /// <summary>
        /// Added per system-date character in Init.
        /// </summary>
        public int CcJ2 { get; set; }

        /// <summary>
        /// Base of the firm-dependent term in Init.
        /// </summary>
        public int CcK1 { get; set; }

        /// <summary>
        /// Subtracted once from CcK1 in Init.
        /// </summary>
        public int CcK2 { get; set; }

        /// <summary>
        /// Multiplied by FirmID and added in Init, only when FirmID is above 1.
        /// </summary>
        public int CcK3 { get; set; }

        /// <summary>
        /// Marker user value. It is never wrapped with HID, it gets a 30-day expiry in SaveNow, and
        /// it is screened against the stored record in ValidEntry.
        /// </summary>
        public string DMTX { get; set; }

        /// <summary>
        /// Set only by Init. It is read by the key checks and written into NMETX.
        /// </summary>
        public string HID { get; private set; }

        /// <summary>
        /// Settings file path copied to str_SEC by Init when TypeRG is 2.
        /// </summary>
        public string LFile { get; set; }

        /// <summary>
        /// Section name for every ClsSecFile read and write.
        /// </summary>
        public string LGroup { get; set; }

        /// <summary>
        /// Init appends "-"+HID to it. SaveNow stores the result, and ValidEntry compares against
        /// it.
        /// </summary>
        public string NMETX { get; set; }

        /// <summary>
        /// Text put in front of the computed HID in Init.
        /// </summary>
        public string PFX { get; set; }

        /// <summary>
        /// Encryption level given to RGD in Init when TypeRG is 1.
        /// </summary>
        public int RGTT { get; set; }

        /// <summary>
        /// Directory for every RGD read and write, also given to RGD in Init.
        /// </summary>
        public string RGDIR { get; set; }

        /// <summary>
        /// Key given to RGD in Init when TypeRG is 1.
        /// </summary>
        public string RGDR { get; set; }

        /// <summary>
        /// Selects the store: 1 uses RGD, 2 uses ClsSecFile with str_SEC. It must not change
        /// between Init and later calls, or the store RGD or str_SEC was prepared for is not the
        /// one used.
        /// </summary>
        public int TypeRG { get; set; }
    }
}
