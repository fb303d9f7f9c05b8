/*
 * Decodes 23-character keys into four fields (SoftRef, CommonChar, CustomerId and ZipSum), wraps
 * them in a small XML document, and checks them against the SoftRef and CommonChar that
 * pk.GetData(pk.Get()) reports. The validation methods share one path. GetData decodes the key,
 * the three-argument GetData pulls one field out of that XML, and then range and equality tests
 * run. When a connection exists, CheckDB asks a remote service to confirm the same values. Several
 * methods send a query string with software, path, user, machine and key details when a key fails
 * or is reported. Save, Load and Delete keep the accepted key in a ProductKey file under
 * AppLib.Path.LocalData(), and IllKey joins reporting, deletion and opening the web site into one
 * step.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

using CommonLib;
using XmlLib;
using AppLib;
using NetLib;
using SharewareLib;
using EncryptionLib;
using DataBaseLib;
using System.Data;

namespace SLib
{
    /// <summary>
    /// Has no fields of its own; the state its methods read or change lives in other libraries:
    /// SoftwareDesc, SharewareLib.Data.SerialKey, CommonLib.WinForm.Caption and the ProductKey
    /// file.
    /// </summary>
    public class sk
    {
        /// <summary>
        /// Decodes with decryption turned on, exactly as GetData(ask, true).
        /// </summary>
        public static string GetData(string ask)
        {
            return GetData(ask, true);
        }

        public static string GetData(string ask, bool aUnCrypt)
        {
            string r = "";
            string sSoftId = "";
            string sCommonChar = "";
            string sCustId = "";
            string sZipSum = "";

            // The length is tested on ask as passed, before UnCrypt, so with aUnCrypt true it is
            // the encrypted text that must be 23 characters long; the decoded text is then indexed
            // up to position 21 and beyond.
            if (ask.Length == 23)
            {
                string mystr = ask;

                if (aUnCrypt)
                    mystr = CryptoString.UnCrypt(ask);


                // xstr serves as a lookup alphabet: the first character of each group is replaced
                // by its index in this string, turning it into an offset digit for that group.
                string xstr = AlphaChar.SoftRef;


                // Positions 0, 6, 12 and 18 are the group starts in the xxxxx-xxxxx-xxxxx-xxxxx
                // layout, with dashes at 5, 11 and 17. Each group start is replaced by its index
                // in xstr. A character missing from xstr gives IndexOf -1.
                mystr = CommonLib.Strings.ReplaceChar(mystr, 0, xstr.IndexOf(mystr[0]).ToString());
                mystr = CommonLib.Strings.ReplaceChar(mystr, 6, xstr.IndexOf(mystr[6]).ToString());
                mystr = CommonLib.Strings.ReplaceChar(mystr, 12, xstr.IndexOf(mystr[12]).ToString());
                mystr = CommonLib.Strings.ReplaceChar(mystr, 18, xstr.IndexOf(mystr[18]).ToString());

                // SoftId gets its four characters only when all four offsets are digits, each one
                // taken at group start plus offset. Example: offsets 2, 4, 1 and 3 pick positions
                // 2, 10, 13 and 21. Otherwise sSoftId stays empty.
                if (Char.IsNumber(mystr[0]) && Char.IsNumber(mystr[6]) && Char.IsNumber(mystr[12]) && Char.IsNumber(mystr[18]))
                    sSoftId = mystr[System.Convert.ToInt32(mystr[0].ToString())].ToString() +
                        mystr[System.Convert.ToInt32(mystr[6].ToString()) + 6].ToString() +
                        mystr[System.Convert.ToInt32(mystr[12].ToString()) + 12].ToString() +
                        mystr[System.Convert.ToInt32(mystr[18].ToString()) + 18].ToString();

                // Runs even when no characters were picked, so SoftRef is six characters after a
                // successful pick and only the two-character prefix otherwise.
                // SoftwareDesc.SoftRef must have at least two characters or Substring throws.
                sSoftId = AppLib.SoftwareDesc.SoftRef.Substring(0, 2) + sSoftId;


                // Removes the eight characters used for SoftId, which are each group's offset
                // digit and the character it pointed to, so only the remaining characters feed the
                // later fields.
                if (Char.IsNumber(mystr[0]) && Char.IsNumber(mystr[6]) && Char.IsNumber(mystr[12]) && Char.IsNumber(mystr[18]))
                {
                    // In each pair, the picked position is starred before the group start because
                    // the group start still holds the offset digit needed to find that position.
                    // Starring the group start first would leave Convert.ToInt32 reading "*". With
                    // offset 0 both calls hit the same position, and that group loses one
                    // character instead of two.
                    mystr = CommonLib.Strings.ReplaceChar(mystr, System.Convert.ToInt32(mystr[0].ToString()), "*");
                    mystr = CommonLib.Strings.ReplaceChar(mystr, 0, "*");
                    mystr = CommonLib.Strings.ReplaceChar(mystr, System.Convert.ToInt32(mystr[6].ToString()) + 6, "*");
                    mystr = CommonLib.Strings.ReplaceChar(mystr, 6, "*");
                    mystr = CommonLib.Strings.ReplaceChar(mystr, System.Convert.ToInt32(mystr[12].ToString()) + 12, "*");
                    mystr = CommonLib.Strings.ReplaceChar(mystr, 12, "*");
                    mystr = CommonLib.Strings.ReplaceChar(mystr, System.Convert.ToInt32(mystr[18].ToString()) + 18, "*");
                    mystr = CommonLib.Strings.ReplaceChar(mystr, 18, "*");
                }

                // With eight distinct stars and three dashes removed, the 23 characters shrink to
                // 12; the fixed indexes below depend on that length.
                mystr = mystr.Replace("*", "").Replace("-", "");

                // CommonChar is built from the characters at the odd positions 1, 3, 5, 7 and 9 of
                // the 12 remaining ones.
                sCommonChar = string.Concat(new string[] { mystr[1].ToString(), mystr[3].ToString(), mystr[5].ToString(), mystr[7].ToString(), mystr[9].ToString() });

                // These five are starred and then removed together, so the later positions do not
                // shift while the stars are placed. That leaves 7 characters: 5 for CustomerId and
                // 2 for ZipSum.
                mystr = CommonLib.Strings.ReplaceChar(mystr, 1, "*");
                mystr = CommonLib.Strings.ReplaceChar(mystr, 3, "*");
                mystr = CommonLib.Strings.ReplaceChar(mystr, 5, "*");
                mystr = CommonLib.Strings.ReplaceChar(mystr, 7, "*");
                mystr = CommonLib.Strings.ReplaceChar(mystr, 9, "*");

                mystr = mystr.Replace("*", "");

                // The first five of the seven remaining characters hold the customer id in
                // hexadecimal, mixed with filler letters.
                sCustId = mystr.Substring(0, 5);

                //suppress alpha char from custId
                for (int i = 0; i <= sCustId.Length - 1; i++)
                {
                    // Letters G to Z cannot appear in a hex number, so they are marked here. Using
                    // "*" keeps the length fixed while the loop indexes the string, and Replace
                    // marks every copy of the same letter at once. Example: "0G1A3" becomes
                    // "0*1A3".
                    if ("GHIJKLMNOPQRSTUVWXYZ".IndexOf(sCustId[i].ToString()) > -1)
                        sCustId = sCustId.Replace(sCustId[i].ToString(), "*");
                }
                // Continuing the example, "0*1A3" becomes "01A3", which the next line parses as
                // hexadecimal 0x1A3 = 419. If all five characters are G to Z, the string is empty
                // and int.Parse throws FormatException.
                sCustId = sCustId.Replace("*", "");

                //convert sk-CustomerId from hexa to string
                sCustId = int.Parse(sCustId, System.Globalization.NumberStyles.HexNumber).ToString();

                // ZipSum stays text. CheckKey requires it to be numeric, IsKG requires it not to
                // be, and Check converts it to an int for CheckDB.
                sZipSum = mystr.Substring(5, 2);


            }

            // This shape is what the other methods read with the XPath
            // Data/Key[@name='sk']/<field>. For the example above, the fragment contains
            // <CustomerId>419</CustomerId>.
            r = "<Data>\n" +
                "<Key name='sk'>\n" +
                "<SoftRef>" + sSoftId + "</SoftRef>\n" +
                "<CommonChar>" + sCommonChar + "</CommonChar>\n" +
                "<CustomerId>" + sCustId + "</CustomerId>\n" +
                "<ZipSum>" + sZipSum + "</ZipSum>\n" +
                "</Key>\n" +
                "</Data>";


            return r;

        }

        /// <summary>
        /// Returns the text of a single child element; aData is meant to be SoftRef, CommonChar,
        /// CustomerId or ZipSum. Each call decodes the whole key again, so Check decodes the same
        /// key four times.
        /// </summary>
        public static string GetData(string ask, string aData, bool aUnCrypt)
        {
            string r = "";

            // Decoding errors, such as the empty hex id described above, are not caught here and
            // reach the caller.
            string xmlstr = sk.GetData(ask, aUnCrypt);

            XmlDocument doc = new XmlDocument();

            doc.Load(new XmlTextReader(new StringReader(xmlstr)));

            // A null node list means no Data/Key node exists, and the result then stays empty.
            if (XmlLib.Struc.GetNodeNameList(doc, "Data/Key") != null)
                r = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/" + aData);

            return r;
        }

        /// <summary>
        /// Returns true only when the key's SoftRef and CommonChar are both non-empty and equal to
        /// those of pk. The key is decrypted first. Any exception during decoding or parsing is
        /// swallowed and gives false, and a key whose length is not 23 yields an empty CommonChar,
        /// which also gives false.
        /// </summary>
        public static bool IsValid(string ask)
        {
            bool r = false;
            try
            {
                // The pk side comes from pk.GetData(pk.Get()) and is read from Key[@name='pk']
                // rather than Key[@name='sk'].
                string xmlpk = pk.GetData(pk.Get());
                string xmlsk = sk.GetData(ask);

                string sSoftref = "";
                string sCommonChar = "";
                string sCustomerId = "";
                string sZipSum = "";

                string pksoftref = "";
                string pkCommonChar = "";


                XmlDocument doc = new XmlDocument();

                // One XmlDocument serves both parses. Load replaces its earlier content, so the sk
                // fields must be read before the pk text is loaded below.
                doc.Load(new XmlTextReader(new StringReader(xmlsk)));
                if (XmlLib.Struc.GetNodeNameList(doc, "Data/Key") != null)
                {
                    sSoftref = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/SoftRef");
                    sCommonChar = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/CommonChar");
                    sCustomerId = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/CustomerId");
                    sZipSum = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/ZipSum");
                }

                doc.Load(new XmlTextReader(new StringReader(xmlpk)));
                if (XmlLib.Struc.GetNodeNameList(doc, "Data/Key") != null)
                {
                    pksoftref = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='pk']/SoftRef");
                    pkCommonChar = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='pk']/CommonChar");
                }


                // The empty tests come first so that two empty values never count as a match.
                if (sSoftref != string.Empty && pksoftref != string.Empty && sCommonChar != string.Empty && pkCommonChar != string.Empty)
                    if (sSoftref == pksoftref && sCommonChar == pkCommonChar)
                        r = true;
            }
            catch (Exception)
            {
            }

            return r;
        }

        /// <summary>
        /// Applies the same comparison as IsValid and also requires a numeric ZipSum. There is no
        /// try/catch, so exceptions from decoding or XML parsing reach the caller instead of
        /// turning into false.
        /// </summary>
        public static bool CheckKey(string ask)
        {
            bool r = false;

            string xmlpk = pk.GetData(pk.Get());
            string xmlsk = sk.GetData(ask);

            string sSoftref = "";
            string sCommonChar = "";
            string sCustomerId = "";
            string sZipSum = "";

            string pksoftref = "";
            string pkCommonChar = "";


            XmlDocument doc = new XmlDocument();

            doc.Load(new XmlTextReader(new StringReader(xmlsk)));
            if (XmlLib.Struc.GetNodeNameList(doc, "Data/Key") != null)
            {
                sSoftref = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/SoftRef");
                sCommonChar = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/CommonChar");
                sCustomerId = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/CustomerId");
                sZipSum = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/ZipSum");
            }

            doc.Load(new XmlTextReader(new StringReader(xmlpk)));
            if (XmlLib.Struc.GetNodeNameList(doc, "Data/Key") != null)
            {
                pksoftref = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='pk']/SoftRef");
                pkCommonChar = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='pk']/CommonChar");
            }


            if (sSoftref != string.Empty && pksoftref != string.Empty && sCommonChar != string.Empty && pkCommonChar != string.Empty)
                if (sSoftref == pksoftref && sCommonChar == pkCommonChar && CommonLib.Strings.IsNumeric(sZipSum))
                    r = true;

            return r;
        }

        /// <summary>
        /// Mirrors CheckKey except that ZipSum must not be numeric. For a key whose SoftRef and
        /// CommonChar match pk, exactly one of CheckKey and IsKG returns true, decided by
        /// IsNumeric(ZipSum).
        /// </summary>
        public static bool IsKG(string ask)
        {
            bool r = false;

            string xmlpk = pk.GetData(pk.Get());
            string xmlsk = sk.GetData(ask);

            string sSoftref = "";
            string sCommonChar = "";
            string sCustomerId = "";
            string sZipSum = "";

            string pksoftref = "";
            string pkCommonChar = "";


            XmlDocument doc = new XmlDocument();

            doc.Load(new XmlTextReader(new StringReader(xmlsk)));
            if (XmlLib.Struc.GetNodeNameList(doc, "Data/Key") != null)
            {
                sSoftref = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/SoftRef");
                sCommonChar = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/CommonChar");
                sCustomerId = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/CustomerId");
                sZipSum = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='sk']/ZipSum");
            }

            doc.Load(new XmlTextReader(new StringReader(xmlpk)));
            if (XmlLib.Struc.GetNodeNameList(doc, "Data/Key") != null)
            {
                pksoftref = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='pk']/SoftRef");
                pkCommonChar = XmlLib.Struc.GetNodeContent(doc, "Data/Key[@name='pk']/CommonChar");
            }


            if (sSoftref != string.Empty && pksoftref != string.Empty && sCommonChar != string.Empty && pkCommonChar != string.Empty)
                if (sSoftref == pksoftref && sCommonChar == pkCommonChar && !CommonLib.Strings.IsNumeric(sZipSum))
                    r = true;

            return r;
        }

        /// <summary>
        /// Returns true only when ask has 23 characters, passes the four offline tests, and either
        /// passes CheckDB or skips it. Each test keeps its own flag so the report below can list
        /// every result separately.
        /// </summary>
        public static bool Check(string ask, bool aUnCrypt)
        {
            bool r = true;

            string skid = "";
            string skcc = "";
            string sknew = "";
            string skpw = "";

            bool skl = false;
            bool t_SoftRef = false;
            bool t_CommonChar = false;
            bool t_CustomerId = false;
            bool t_ZipSum = false;
            bool t_Online = false;

            if (ask.Length == 23)
                skl = true;

            string off_SoftRef = "";
            string off_CommonChar = ""; ;
            string off_CustomerId = ""; ;
            string off_ZipSum = ""; ;
            if (skl)
            {
                off_SoftRef = GetData(ask, "SoftRef", aUnCrypt);
                off_CommonChar = GetData(ask, "CommonChar", aUnCrypt);
                off_CustomerId = GetData(ask, "CustomerId", aUnCrypt);
                off_ZipSum = GetData(ask, "ZipSum", aUnCrypt);
                //test the key
                if (CommonLib.Strings.IsNumeric(off_SoftRef))
                {
                    int isoftref = System.Convert.ToInt32(off_SoftRef);
                    // Accepts values from 100095 up to and including 122455; 122456 is rejected. A
                    // non-numeric SoftRef leaves the flag false.
                    if (isoftref >= 100095 && isoftref < 122456)
                        t_SoftRef = true;
                }
                // Only the length of CommonChar is tested here; it is not compared with pk as
                // IsValid does.
                if (off_CommonChar.Length == 5)
                {
                    t_CommonChar = true;
                }

                int icustomerid = -1;
                if (CommonLib.Strings.IsNumeric(off_CustomerId))
                {
                    icustomerid = System.Convert.ToInt32(off_CustomerId);
                    // Accepts 5 to 18999 inclusive; the literal 05 is simply 5. A non-numeric id
                    // leaves icustomerid at -1.
                    if (icustomerid >= 05 && icustomerid < 19000)
                        t_CustomerId = true;
                }
                int izipsum = -1;
                // Any numeric ZipSum passes; its integer value is forwarded to CheckDB for the
                // remote comparison.
                if (CommonLib.Strings.IsNumeric(off_ZipSum))
                {
                    izipsum = System.Convert.ToInt32(off_ZipSum);
                    t_ZipSum = true;
                }

                //test the key online
                if (Internet.IsConnected() & t_SoftRef & t_CommonChar & t_CustomerId & t_ZipSum)
                {
                    // The single & evaluates every operand, so IsConnected runs on every call.
                    // CheckDB runs only when all four offline tests passed; otherwise t_Online is
                    // set true, so being offline never fails the key through this flag. CheckDB's
                    // ref parameters are olsk, olsoftref, olCustomerId and olZipSum in that order,
                    // so sknew receives the soft-ref text, skcc the customer text and skpw the zip
                    // text.
                    t_Online = CheckDB(ask, off_SoftRef, icustomerid, izipsum, ref skid, ref sknew, ref skcc, ref skpw);
                }
                else
                    t_Online = true;
            }

            System.Diagnostics.Debug.WriteLine("***** CHECK KEY *******************");
            System.Diagnostics.Debug.WriteLine("test_SoftRef]" + t_SoftRef.ToString());
            System.Diagnostics.Debug.WriteLine("test_CommonChar]" + t_CommonChar.ToString());
            System.Diagnostics.Debug.WriteLine("test_CustomerId]" + t_CustomerId.ToString());
            System.Diagnostics.Debug.WriteLine("test_ZipSum]" + t_ZipSum.ToString());
            System.Diagnostics.Debug.WriteLine("test_Online]" + t_Online.ToString());

            // Any false flag makes the result false. Example: a 22-character key leaves skl and
            // every test flag false, so the result is false.
            if (!(skl && t_SoftRef && t_CommonChar && t_CustomerId && t_ZipSum && t_Online))
                r = false;

            // The report is sent only when a connection exists and the key failed, and the
            // response is not used. IsConnected is called again here, so its answer can differ
            // from the earlier call.
            if (Internet.IsConnected() && !r)
            {
                // The query includes the software description, database and program paths, the
                // user and machine names, OS and CLR versions, IP addresses, the decrypted pk, the
                // raw key, every test flag, and CheckDB's comparison strings under the test_on_
                // names.
                string response = Web.GetResponseString("https://www.softwarevendor.example/app/api/dbchkmail-v2.php?SoftRef=" + SoftwareDesc.SoftRef + "&SoftName=" + SoftwareDesc.SoftName + "&SoftSubTitle=" + SoftwareDesc.SoftSubTitle + "&SoftExeFileName=" + SoftwareDesc.SoftExeFileName + "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName + "&SoftLabel=" + SoftwareDesc.SoftLabel + "&SoftVersion=" + AppLib.SoftwareDesc.GetLongVersionString() + "&SoftPriceEuro=" + SoftwareDesc.SoftPriceEuro + "&SoftPriceUSD=" + SoftwareDesc.SoftPriceUSD + "&SoftPrixStr=" + AppLib.SoftwareDesc.SoftPrixStr + "&SoftLicence=" + SoftwareDesc.SoftLicence.ToString() + "&DataBasePath=" + AppLib.Path.DataBase() + "&SoftwarePath=" + AppLib.Path.Software() + "&ExeCount=" + Execute.Get().ToString() + "&UserName=" + System.Environment.UserName + "&MachineName=" + System.Environment.MachineName + "&OSVersion=" + System.Environment.OSVersion.VersionString + "&ProcessorCount=" + System.Environment.ProcessorCount.ToString() + "&CLRVersion=" + System.Environment.Version.ToString() + "&IPaddresses=" + CommonLib.StringsArray.ToString(NetLib.Internet.GetIPaddresses("")) + "&pk=" + CryptoString.UnCrypt(pk.Get()) + "&sk=" + ask + "&WinFormCaption=" + CommonLib.WinForm.Caption + "&StringsIsEmpty=" + CommonLib.Strings.IsEmpty("").ToString() + "&WinFormMainColor=" + CommonLib.WinForm.MainColor.ToString() + "&DialogBtnText=" + CommonLib.Dialog.BtnText + "&DBDirectIsEmpty=" + DataBaseLib.DB.Direct.IsEmpty("").ToString() + "&test_Length=" + skl.ToString() + "&test_SoftRef=" + t_SoftRef.ToString() + "&test_CommonChar=" + t_CommonChar.ToString() + "&test_CustomerId=" + t_CustomerId.ToString() + "&test_ZipSum=" + t_ZipSum.ToString() + "&test_Online=" + t_Online.ToString() + "&test_off_softref=" + off_SoftRef + " [" + t_SoftRef.ToString() + "]&test_off_CommonChar=" + off_CommonChar + " [" + t_CommonChar.ToString() + "]&test_off_CustomerId=" + off_CustomerId + " [" + t_CustomerId.ToString() + "]&test_off_ZipSum=" + off_ZipSum + " [" + t_ZipSum.ToString() + "]&test_on_sk=" + skid + "&test_on_softref=" + sknew + "&test_on_CustomerId=" + skcc + "&test_on_ZipSum=" + skpw + "&SharewareLibKeyIsShareware=" + Key.IsShareware().ToString() + "&SLibskIsValid=" + SLib.sk.IsValid(SharewareLib.Data.SerialKey).ToString() + "&DateTime=" + System.DateTime.Now.ToString() + "&TimeZone=" + System.TimeZoneInfo.Local.StandardName + "&GStr=" + AppLib.SoftwareDesc.GString, false);
            }

            return r;
        }

        /// <summary>
        /// Follows the same logic and returns the same result as Check, but reports to a different
        /// endpoint path and writes no Debug output.
        /// </summary>
        public static bool CheckTest(string ask, bool aUnCrypt)
        {
            bool r = true;

            string skid = "";
            string skcc = "";
            string sknew = "";
            string skpw = "";

            bool skl = false;
            bool t_SoftRef = false;
            bool t_CommonChar = false;
            bool t_CustomerId = false;
            bool t_ZipSum = false;
            bool t_Online = false;

            if (ask.Length == 23)
                skl = true;

            string off_SoftRef = "";
            string off_CommonChar = ""; ;
            string off_CustomerId = ""; ;
            string off_ZipSum = ""; ;
            if (skl)
            {
                off_SoftRef = GetData(ask, "SoftRef", aUnCrypt);
                off_CommonChar = GetData(ask, "CommonChar", aUnCrypt);
                off_CustomerId = GetData(ask, "CustomerId", aUnCrypt);
                off_ZipSum = GetData(ask, "ZipSum", aUnCrypt);
                //test the key
                if (CommonLib.Strings.IsNumeric(off_SoftRef))
                {
                    int isoftref = System.Convert.ToInt32(off_SoftRef);
                    if (isoftref >= 100095 && isoftref < 122456)
                        t_SoftRef = true;
                }
                if (off_CommonChar.Length == 5)
                {
                    t_CommonChar = true;
                }

                int icustomerid = -1;
                if (CommonLib.Strings.IsNumeric(off_CustomerId))
                {
                    icustomerid = System.Convert.ToInt32(off_CustomerId);
                    if (icustomerid >= 05 && icustomerid < 19000)
                        t_CustomerId = true;
                }
                int izipsum = -1;
                if (CommonLib.Strings.IsNumeric(off_ZipSum))
                {
                    izipsum = System.Convert.ToInt32(off_ZipSum);
                    t_ZipSum = true;
                }

                //test the key online
                if (Internet.IsConnected() & t_SoftRef & t_CommonChar & t_CustomerId & t_ZipSum)
                {
                    t_Online = CheckDB(ask, off_SoftRef, icustomerid, izipsum, ref skid, ref sknew, ref skcc, ref skpw);
                }
                else
                    t_Online = true;
            }



            if (!(skl && t_SoftRef && t_CommonChar && t_CustomerId && t_ZipSum && t_Online))
                r = false;

            if (Internet.IsConnected() && !r)
            {
                string response = Web.GetResponseString("https://www.softwarevendor.example/app/api/dbchkmailtest.php?SoftRef=" + SoftwareDesc.SoftRef + "&SoftName=" + SoftwareDesc.SoftName + "&SoftSubTitle=" + SoftwareDesc.SoftSubTitle + "&SoftExeFileName=" + SoftwareDesc.SoftExeFileName + "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName + "&SoftLabel=" + SoftwareDesc.SoftLabel + "&SoftVersion=" + AppLib.SoftwareDesc.GetLongVersionString() + "&SoftPriceEuro=" + SoftwareDesc.SoftPriceEuro + "&SoftPriceUSD=" + SoftwareDesc.SoftPriceUSD + "&SoftPrixStr=" + AppLib.SoftwareDesc.SoftPrixStr + "&SoftLicence=" + SoftwareDesc.SoftLicence.ToString() + "&DataBasePath=" + AppLib.Path.DataBase() + "&SoftwarePath=" + AppLib.Path.Software() + "&ExeCount=" + Execute.Get().ToString() + "&UserName=" + System.Environment.UserName + "&MachineName=" + System.Environment.MachineName + "&OSVersion=" + System.Environment.OSVersion.VersionString + "&ProcessorCount=" + System.Environment.ProcessorCount.ToString() + "&CLRVersion=" + System.Environment.Version.ToString() + "&IPaddresses=" + CommonLib.StringsArray.ToString(NetLib.Internet.GetIPaddresses("")) + "&pk=" + CryptoString.UnCrypt(pk.Get()) + "&sk=" + ask + "&WinFormCaption=" + CommonLib.WinForm.Caption + "&StringsIsEmpty=" + CommonLib.Strings.IsEmpty("").ToString() + "&WinFormMainColor=" + CommonLib.WinForm.MainColor.ToString() + "&DialogBtnText=" + CommonLib.Dialog.BtnText + "&DBDirectIsEmpty=" + DataBaseLib.DB.Direct.IsEmpty("").ToString() + "&test_Length=" + skl.ToString() + "&test_SoftRef=" + t_SoftRef.ToString() + "&test_CommonChar=" + t_CommonChar.ToString() + "&test_CustomerId=" + t_CustomerId.ToString() + "&test_ZipSum=" + t_ZipSum.ToString() + "&test_Online=" + t_Online.ToString() + "&test_off_softref=" + off_SoftRef + " [" + t_SoftRef.ToString() + "]&test_off_CommonChar=" + off_CommonChar + " [" + t_CommonChar.ToString() + "]&test_off_CustomerId=" + off_CustomerId + " [" + t_CustomerId.ToString() + "]&test_off_ZipSum=" + off_ZipSum + " [" + t_ZipSum.ToString() + "]&test_on_sk=" + skid + "&test_on_softref=" + sknew + "&test_on_CustomerId=" + skcc + "&test_on_ZipSum=" + skpw + "&SharewareLibKeyIsShareware=" + Key.IsShareware().ToString() + "&SLibskIsValid=" + SLib.sk.IsValid(SharewareLib.Data.SerialKey).ToString() + "&DateTime=" + System.DateTime.Now.ToString() + "&TimeZone=" + System.TimeZoneInfo.Local.StandardName + "&GStr=" + AppLib.SoftwareDesc.GString, false);
            }

            return r;
        }

        /// <summary>
        /// Confirms decoded values against a remote reply. A blank reply leaves the result true and
        /// the ref outputs untouched; otherwise all four comparisons must hold. A reply that is not
        /// XML makes Load throw, and the exception reaches the caller.
        /// </summary>
        public static bool CheckDB(string ask, string aSoftId, int aCustomerId, int aZipSum, ref string olsk, ref string olsoftref, ref string olCustomerId, ref string olZipSum)
        {
            bool r = true;


            // The key is sent exactly as received, so in Check it is the raw, still-encrypted ask.
            // The ints are formatted with ToString.
            string response = Web.GetResponseString("https://www.softwarevendor.example/app/api/dbchk.php?k=" + ask + "&i=" + aSoftId + "&c=" + aCustomerId.ToString() + "&z=" + aZipSum.ToString());
            string skid = "";
            string skcc = "";
            string sknew = "";
            string skpw = "";
            if (response.Trim() != string.Empty)
            {
                XmlDocument doc = new XmlDocument();

                doc.Load(new XmlTextReader(new StringReader(response)));
                // If Software/Infos is missing, all four values stay empty. t_CustomerId is then
                // false because aCustomerId.ToString() is never empty, so the result is false.
                if (XmlLib.Struc.GetNodeNameList(doc, "Software/Infos") != null)
                {
                    // The elements map to variables as skid from skid, skcc from id, sknew from
                    // zip and skpw from softref, and every comparison below relies on this
                    // mapping.
                    skid = XmlLib.Struc.GetNodeContent(doc, "Software/Infos[@name='update']/skid");
                    skcc = XmlLib.Struc.GetNodeContent(doc, "Software/Infos[@name='update']/id");
                    sknew = XmlLib.Struc.GetNodeContent(doc, "Software/Infos[@name='update']/zip");
                    skpw = XmlLib.Struc.GetNodeContent(doc, "Software/Infos[@name='update']/softref");
                }
                bool t_CustomerId = false;
                // Compares the decoded customer id, as text, with the returned skid element.
                if (aCustomerId.ToString() == skid)
                    t_CustomerId = true;

                bool t_SoftRef = false;
                // Compares the returned softref element with the decoded six-character SoftRef.
                if (skpw == aSoftId)
                    t_SoftRef = true;

                // Requires the id element to equal both the decoded customer id and skid. Example:
                // decoded 419 with skid "419" and id "419" gives true, while id "420" gives false.
                bool t_CustomerOld = false;
                if (skcc == aCustomerId.ToString() && skid == skcc)
                    t_CustomerOld = true;

                bool t_ZipSum = false;

                // The returned zip text is reduced by CommonLib.Strings.NumberSum and compared as
                // an integer with the decoded two-character ZipSum.
                int izipsum = CommonLib.Strings.NumberSum(sknew);
                if (izipsum == aZipSum)
                    t_ZipSum = true;

                // Builds report strings such as "419 [True]" and "419=419=419 [True]", which
                // Check, CheckTest and Illm send under their test_on_ fields.
                olsk = skid + " [" + t_CustomerId.ToString() + "]";
                olsoftref = aSoftId + "=" + skpw + " [" + t_SoftRef.ToString() + "]";
                olCustomerId = aCustomerId.ToString() + "=" + skcc + "=" + skid + " [" + t_CustomerOld.ToString() + "]";
                olZipSum = aZipSum.ToString() + "=" + izipsum.ToString() + " [" + t_ZipSum.ToString() + "]";

                if (!(t_CustomerId && t_SoftRef && t_CustomerOld && t_ZipSum))
                    r = false;

            }


            return r;
        }

        /// <summary>
        /// Reports a key whether or not it is valid. It decodes without decryption and runs CheckDB
        /// whenever connected, even after the offline tests fail, so CheckDB can receive -1 for the
        /// customer id or ZipSum. r is never changed, so the method always returns true. t_Online
        /// only feeds the report and stays false when offline.
        /// </summary>
        public static bool Illm(string _sk)
        {
            bool r = true;


            string skid = "";
            string skcc = "";
            string sknew = "";
            string skpw = "";

            bool skl = false;
            bool t_SoftRef = false;
            bool t_CommonChar = false;
            bool t_CustomerId = false;
            bool t_ZipSum = false;
            bool t_Online = false;

            if (_sk.Length == 23)
                skl = true;

            string off_SoftRef = "";
            string off_CommonChar = ""; ;
            string off_CustomerId = ""; ;
            string off_ZipSum = ""; ;
            if (skl)
            {
                off_SoftRef = GetData(_sk, "SoftRef", false);
                off_CommonChar = GetData(_sk, "CommonChar", false);
                off_CustomerId = GetData(_sk, "CustomerId", false);
                off_ZipSum = GetData(_sk, "ZipSum", false);
                //test the key
                if (CommonLib.Strings.IsNumeric(off_SoftRef))
                {
                    int isoftref = System.Convert.ToInt32(off_SoftRef);
                    if (isoftref >= 100095 && isoftref < 122456)
                        t_SoftRef = true;
                }
                if (off_CommonChar.Length == 5)
                {
                    t_CommonChar = true;
                }

                int icustomerid = -1;
                if (CommonLib.Strings.IsNumeric(off_CustomerId))
                {
                    icustomerid = System.Convert.ToInt32(off_CustomerId);
                    if (icustomerid >= 05 && icustomerid < 19000)
                        t_CustomerId = true;
                }
                int izipsum = -1;
                if (CommonLib.Strings.IsNumeric(off_ZipSum))
                {
                    izipsum = System.Convert.ToInt32(off_ZipSum);
                    t_ZipSum = true;
                }

                //test the key online
                if (Internet.IsConnected())
                {
                    // CheckDB exceptions, such as an XmlException from a non-XML reply, are not
                    // caught here.
                    t_Online = CheckDB(_sk, off_SoftRef, icustomerid, izipsum, ref skid, ref sknew, ref skcc, ref skpw);
                }
            }

            //al the asks are send by the send mail function even if the key is valid
            if (Internet.IsConnected())
            {
                // Sends the same set of fields as Check's report to another endpoint whenever a
                // connection exists. The response is only written to Debug output.
                string response = Web.GetResponseString("https://www.softwarevendor.example/app/api/dbillegalmail.php?SoftRef=" + SoftwareDesc.SoftRef + "&SoftName=" + SoftwareDesc.SoftName + "&SoftSubTitle=" + SoftwareDesc.SoftSubTitle + "&SoftExeFileName=" + SoftwareDesc.SoftExeFileName + "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName + "&SoftLabel=" + SoftwareDesc.SoftLabel + "&SoftVersion=" + AppLib.SoftwareDesc.GetLongVersionString() + "&SoftPriceEuro=" + SoftwareDesc.SoftPriceEuro + "&SoftPriceUSD=" + SoftwareDesc.SoftPriceUSD + "&SoftPrixStr=" + AppLib.SoftwareDesc.SoftPrixStr + "&SoftLicence=" + SoftwareDesc.SoftLicence.ToString() + "&DataBasePath=" + AppLib.Path.DataBase() + "&SoftwarePath=" + AppLib.Path.Software() + "&ExeCount=" + Execute.Get().ToString() + "&UserName=" + System.Environment.UserName + "&MachineName=" + System.Environment.MachineName + "&OSVersion=" + System.Environment.OSVersion.VersionString + "&ProcessorCount=" + System.Environment.ProcessorCount.ToString() + "&CLRVersion=" + System.Environment.Version.ToString() + "&IPaddresses=" + CommonLib.StringsArray.ToString(NetLib.Internet.GetIPaddresses("")) + "&pk=" + CryptoString.UnCrypt(pk.Get()) + "&sk=" + _sk + "&WinFormCaption=" + CommonLib.WinForm.Caption + "&StringsIsEmpty=" + CommonLib.Strings.IsEmpty("").ToString() + "&WinFormMainColor=" + CommonLib.WinForm.MainColor.ToString() + "&DialogBtnText=" + CommonLib.Dialog.BtnText + "&DBDirectIsEmpty=" + DataBaseLib.DB.Direct.IsEmpty("").ToString() + "&test_Length=" + skl.ToString() + "&test_SoftRef=" + t_SoftRef.ToString() + "&test_CommonChar=" + t_CommonChar.ToString() + "&test_CustomerId=" + t_CustomerId.ToString() + "&test_ZipSum=" + t_ZipSum.ToString() + "&test_Online=" + t_Online.ToString() + "&test_off_softref=" + off_SoftRef + " [" + t_SoftRef.ToString() + "]&test_off_CommonChar=" + off_CommonChar + " [" + t_CommonChar.ToString() + "]&test_off_CustomerId=" + off_CustomerId + " [" + t_CustomerId.ToString() + "]&test_off_ZipSum=" + off_ZipSum + " [" + t_ZipSum.ToString() + "]&test_on_sk=" + skid + "&test_on_softref=" + sknew + "&test_on_CustomerId=" + skcc + "&test_on_ZipSum=" + skpw + "&SharewareLibKeyIsShareware=" + Key.IsShareware().ToString() + "&SLibskIsValid=" + SLib.sk.IsValid(SharewareLib.Data.SerialKey).ToString() + "&DateTime=" + System.DateTime.Now.ToString() + "&TimeZone=" + System.TimeZoneInfo.Local.StandardName + "&GStr=" + AppLib.SoftwareDesc.GString, false);

                System.Diagnostics.Debug.WriteLine("response = " + response);
            }


            return r;
        }

        /// <summary>
        /// Runs the same tests and gives the same result as Check, but makes no request when the
        /// key fails.
        /// </summary>
        public static bool CheckNoSupport(string ask, bool aUnCrypt)
        {
            bool r = true;



            string skid = "";
            string skcc = "";
            string sknew = "";
            string skpw = "";

            bool skl = false;
            bool t_SoftRef = false;
            bool t_CommonChar = false;
            bool t_CustomerId = false;
            bool t_ZipSum = false;
            bool t_Online = false;

            if (ask.Length == 23)
                skl = true;

            string off_SoftRef = "";
            string off_CommonChar = ""; ;
            string off_CustomerId = ""; ;
            string off_ZipSum = ""; ;
            if (skl)
            {
                off_SoftRef = GetData(ask, "SoftRef", aUnCrypt);
                off_CommonChar = GetData(ask, "CommonChar", aUnCrypt);
                off_CustomerId = GetData(ask, "CustomerId", aUnCrypt);
                off_ZipSum = GetData(ask, "ZipSum", aUnCrypt);
                //test the key
                if (CommonLib.Strings.IsNumeric(off_SoftRef))
                {
                    int isoftref = System.Convert.ToInt32(off_SoftRef);
                    if (isoftref >= 100095 && isoftref < 122456)
                        t_SoftRef = true;
                }
                if (off_CommonChar.Length == 5)
                {
                    t_CommonChar = true;
                }

                int icustomerid = -1;
                if (CommonLib.Strings.IsNumeric(off_CustomerId))
                {
                    icustomerid = System.Convert.ToInt32(off_CustomerId);
                    if (icustomerid >= 05 && icustomerid < 19000)
                        t_CustomerId = true;
                }
                int izipsum = -1;
                if (CommonLib.Strings.IsNumeric(off_ZipSum))
                {
                    izipsum = System.Convert.ToInt32(off_ZipSum);
                    t_ZipSum = true;
                }

                //test the key online
                if (Internet.IsConnected() & t_SoftRef & t_CommonChar & t_CustomerId & t_ZipSum)
                {
                    t_Online = CheckDB(ask, off_SoftRef, icustomerid, izipsum, ref skid, ref sknew, ref skcc, ref skpw);
                }
                else
                    t_Online = true;
            }



            if (!(skl && t_SoftRef && t_CommonChar && t_CustomerId && t_ZipSum && t_Online))
                r = false;

            if (Internet.IsConnected() && !r)
            {

            }

            return r;
        }

        /// <summary>
        /// The result depends only on response. A non-empty reply would need a numeric skid to give
        /// true. Because response starts empty, the else branch runs and the method returns true.
        /// </summary>
        public static bool DBExist(string _sk)
        {
            bool r = false;

            string response = "";
            string skid = "";
            if (response.Trim() != string.Empty)
            {
                XmlDocument doc = new XmlDocument();

                doc.Load(new XmlTextReader(new StringReader(response)));
                if (XmlLib.Struc.GetNodeNameList(doc, "Software/Infos") != null)
                {
                    skid = XmlLib.Struc.GetNodeContent(doc, "Software/Infos[@name='update']/skid");
                }
                if (skid != string.Empty)
                    if (CommonLib.Strings.IsNumeric(skid))
                        r = true;
            }
            else
                r = true;

            return r;
        }

        /// <summary>
        /// Stores ask only when no valid key is already stored. If SharewareLib.Key.Load returns a
        /// key that passes IsValid, nothing is written. Otherwise the ProductKey file is rewritten,
        /// either with ask as its only line or with no lines at all.
        /// </summary>
        public static void Save(string ask)
        {
            CommonLib.StringsList sl = new CommonLib.StringsList();
            string strsl = SharewareLib.Key.Load();
            if (strsl.Length > 0 && SLib.sk.IsValid(strsl))
            {
            }
            else
            {
                // IsValid decrypts its input, so ask is expected in encrypted form. A valid ask
                // also becomes SharewareLib.Data.SerialKey in memory.
                if (SLib.sk.IsValid(ask))
                {
                    sl.Lines.Add(ask);
                    //now the key is valid
                    SharewareLib.Data.SerialKey = ask;
                }
                // Written even when sl is empty, so an invalid ask clears any earlier content, and
                // Load then returns an empty string.
                sl.SaveToFile(AppLib.Path.LocalData() + "ProductKey", Encoding.UTF8);
            }
            sl.Dispose();
        }

        /// <summary>
        /// Returns the first line of the ProductKey file, or an empty string when the list has no
        /// lines.
        /// </summary>
        public static string Load()
        {
            string r = string.Empty;
            CommonLib.StringsList sl = new CommonLib.StringsList();
            sl.LoadFromFile(AppLib.Path.LocalData() + "ProductKey");
            if (sl.Lines.Count > 0)
            {
                r = sl.Lines[0];
            }
            sl.Dispose();
            return r;
        }

        /// <summary>
        /// Does nothing when the ProductKey file is missing.
        /// </summary>
        public static void Delete()
        {
            string filename = AppLib.Path.LocalData() + "ProductKey";
            if (System.IO.File.Exists(filename))
            {
                System.IO.File.Delete(filename);
            }
        }

        /// <summary>
        /// Builds a masked 23-character string from apk. It reads an offset digit at apk positions
        /// 6, 12, 18 and 24, then the character at each of those positions plus its offset. apk
        /// therefore needs at least 25 characters plus the last offset, and a non-digit offset
        /// makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public static string Get(string apk)
        {
            string r = "";
            // This template holds four five-character groups starting at 0, 6, 12 and 18,
            // separated by dashes.
            string buf = "*****-*****-*****-*****";

            string cCHAR = "CIKZ";
            string[] mystrPair = new string[] { apk[6].ToString(), apk[12].ToString(), apk[18].ToString(), apk[24].ToString() };
            // Example: apk[6] = '3' makes the first picked character apk[9].
            string[] mystrNb = new string[] { apk[6 + System.Convert.ToInt32(mystrPair[0])].ToString(), apk[12 + System.Convert.ToInt32(mystrPair[1])].ToString(), apk[18 + System.Convert.ToInt32(mystrPair[2])].ToString(), apk[24 + System.Convert.ToInt32(mystrPair[3])].ToString() };

            // cnt runs from 1 to 4, giving group starts nb = 0, 6, 12 and 18.
            for (int cnt = 1; cnt <= 4; cnt++)
            {
                int nb = (cnt - 1) * 6;
                int Pair = System.Convert.ToInt32(mystrPair[cnt - 1]);
                buf = CommonLib.Strings.ReplaceChar(buf, nb, mystrPair[cnt - 1]);
                // The offset digit goes at the group start and the picked character at group start
                // plus offset. Offset 0 overwrites the digit just placed, and offsets 1 to 4 keep
                // the character inside its group.
                buf = CommonLib.Strings.ReplaceChar(buf, nb + Pair, mystrNb[cnt - 1]);
            }

            // Unfilled positions become X and the dashes stay. Example: offset 3 with picked
            // character 'Q' in the first group gives "3XXQX".
            r = buf.Replace("*", "X");
            return r;
        }

        /// <summary>
        /// Returns false and does nothing else while the date in CommonLib.WinForm.Caption plus 20
        /// days is still in the future. Otherwise it returns true after acting on the key. Example:
        /// a caption date 10 days ago lies 10 days ahead once 20 days are added, so the result is
        /// false; a date 25 days ago gives true.
        /// </summary>
        public static bool IllKey(string _Tag)
        {
            bool r = true;

            // A caption that does not parse as a date leaves r true.
            if (CommonLib.DatesTimes.TestDateStr(CommonLib.WinForm.Caption))
            {
                if (System.Convert.ToDateTime(CommonLib.WinForm.Caption).AddDays(20d) > System.DateTime.Now)
                    r = false;
            }


            if (r)
            {
                // The message box blocks until it is dismissed. The key is then reported through
                // Illm with no decryption, the ProductKey file is deleted, and
                // SoftwareDesc.WebSite is opened, in that order.
                System.Windows.Forms.MessageBox.Show("Vous devez demander une nouvelle clé de déblocage.", "VOTRE CLE EST INVALIDE !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                Illm(_Tag);

                Delete();
                ProcessExe.Web(SoftwareDesc.WebSite);
            }

            return r;
        }

        public static void CheckFirstLaunch()
        {

        }

        /// <summary>
        /// Sends _ErrorMsg together with software, path, user, machine, IP and pk details when a
        /// connection exists; it does nothing otherwise.
        /// </summary>
        public static void CheckFalsePositive(string _ErrorMsg)
        {
            if (NetLib.Internet.IsConnected())
            {
                // The response is not read. WinFormCaption appears twice in the query string.
                string response_checkfalsepositive = Web.GetResponseString("https://www.softwarevendor.example/app/api/checkfalsepositive.php?SoftRef=" + SoftwareDesc.SoftRef + "&SoftName=" + SoftwareDesc.SoftName + "&SoftExeFileName=" + SoftwareDesc.SoftExeFileName + "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName + "&SoftVersion=" + AppLib.SoftwareDesc.GetLongVersionString() + "&DataBasePath=" + AppLib.Path.DataBase() + "&SoftwarePath=" + AppLib.Path.Software() + "&UserName=" + System.Environment.UserName + "&MachineName=" + System.Environment.MachineName + "&OSVersion=" + System.Environment.OSVersion.VersionString + "&ProcessorCount=" + System.Environment.ProcessorCount.ToString() + "&CLRVersion=" + System.Environment.Version.ToString() + "&IPaddresses=" + CommonLib.StringsArray.ToString(NetLib.Internet.GetIPaddresses("")) + "&WinFormCaption=" + CommonLib.WinForm.Caption + "&DateTime=" + System.DateTime.Now.ToString() + "&TimeZone=" + System.TimeZoneInfo.Local.StandardName + "&pk=" + CryptoString.UnCrypt(pk.Get()) + "&WinFormCaption=" + CommonLib.WinForm.Caption + "&StringsIsEmpty=" + CommonLib.Strings.IsEmpty("").ToString() + "&WinFormMainColor=" + CommonLib.WinForm.MainColor.ToString() + "&DialogBtnText=" + CommonLib.Dialog.BtnText + "&DBDirectIsEmpty=" + DataBaseLib.DB.Direct.IsEmpty("").ToString() + "&ErrorMsg=" + _ErrorMsg, false);
            }
        }

    }
}
