/*
 * Turns calculation failures into display text taken from StringTable. Callers join the STRINGHD_
 * fields through ConnectErrorString to build a longer message. GetErrorString instead gives one
 * whole message per _ErrorStatus. The fragment fields are looked up once, when the type is
 * initialized. GetErrorString asks StringTable again on every call.
 */
namespace WelviVio.HVAC.CaleData
{
    public class ErrorString
    {
        /// <summary>
        /// These fields are public static but not readonly, so any code can replace a fragment, and
        /// every later ConnectErrorString caller then sees the new text. Their values are set by
        /// the type initializer before the first use of any ErrorString static member.
        /// </summary>
        public static string STRINGHD_TDB = StringTable.GetString(10222);
        public static string STRINGHD_TWB = StringTable.GetString(10146);
        public static string STRINGHD_TDP = StringTable.GetString(10070);
        public static string STRINGHD_H = StringTable.GetString(9988);
        public static string STRINGHD_D = StringTable.GetString(9922);
        public static string STRINGHD_PS = StringTable.GetString(10390);
        public static string STRINGHD_PV = StringTable.GetString(9770);
        public static string STRINGHD_RH = StringTable.GetString(9852);
        public static string STRINGHD_SV = StringTable.GetString(9674);
        public static string STRINGHD_DEN = StringTable.GetString(10276);
        public static string STRINGHD_DS = StringTable.GetString(10496);
        public static string STRINGHD_CACULATE = StringTable.GetString(9042);
        public static string STRINGHD_WHEN = StringTable.GetString(34222);
        public static string STRINGHD_AND = StringTable.GetString(34234);
        public static string STRINGHD_PNTERROR = StringTable.GetString(34240);
        public static string STRINGHD_EXTREED = StringTable.GetString(34266);
        public static string STRINGHD_INTERSECT = StringTable.GetString(34282);
        public static string STRINGHD_MOVEPNT = StringTable.GetString(34290);
        public static string STRINGHD_MIX = StringTable.GetString(34304);
        public static string STRINGHD_ASRATIO = StringTable.GetString(25686);
        public static string STRINGHD_SAMEH = StringTable.GetString(25650);
        public static string STRINGHD_SAMED = StringTable.GetString(25660);
        public static string STRINGHD_SAMET = StringTable.GetString(25636);
        public static string STRINGHD_SAMERH = StringTable.GetString(25670);
        public static string STRINGHD_SAMEALL = StringTable.GetString(34320);

        /// <summary>
        /// Joins up to six fragments in order with no separator, so any spacing must live in the
        /// fragments themselves. Unused slots default to empty, and C# concatenation treats a null
        /// argument as empty too: ConnectErrorString("a", null, "b") returns "ab", and a call with
        /// no arguments returns an empty string.
        /// </summary>
        public static string ConnectErrorString(
          string sText1 = "",
          string sText2 = "",
          string sText3 = "",
          string sText4 = "",
          string sText5 = "",
          string sText6 = "")
        {
            return sText1 + sText2 + sText3 + sText4 + sText5 + sText6;
        }

        /// <summary>
        /// Maps a status to its message through a fixed table of StringTable ids, one id per listed
        /// case. The lookup happens on each call, so the text follows StringTable's current
        /// content.
        /// </summary>
        public static string GetErrorString(_ErrorStatus staErr)
        {
            switch (staErr)
            {
                case _ErrorStatus.eNormal:
                    return StringTable.GetString(33260);
                case _ErrorStatus.eInValidPnt:
                    return StringTable.GetString(33274);
                case _ErrorStatus.eOutTemperator:
                    return StringTable.GetString(33304);
                case _ErrorStatus.eOutPv:
                    return StringTable.GetString(33364);
                case _ErrorStatus.eOutRH:
                    return StringTable.GetString(33388);
                case _ErrorStatus.eOutD:
                    return StringTable.GetString(33414);
                case _ErrorStatus.eOutH:
                    return StringTable.GetString(33478);
                case _ErrorStatus.eOutSv:
                    return StringTable.GetString(33500);
                case _ErrorStatus.eDBandWBError:
                    return StringTable.GetString(33612);
                case _ErrorStatus.eDBandDPError:
                    return StringTable.GetString(33654);
                case _ErrorStatus.ePvandPsError:
                    return StringTable.GetString(33696);
                case _ErrorStatus.ePvandB:
                    return StringTable.GetString(33756);
                case _ErrorStatus.eInValidDp:
                    return StringTable.GetString(33810);
                case _ErrorStatus.eInValidData:
                    return StringTable.GetString(33880);
                case _ErrorStatus.eNotOk:
                    return StringTable.GetString(33894);
                case _ErrorStatus.eLinePara:
                    return StringTable.GetString(33912);
                case _ErrorStatus.eRangeError:
                    return StringTable.GetString(33934);
                case _ErrorStatus.eInValidInter:
                    return StringTable.GetString(33958);
                case _ErrorStatus.eNotOnLine:
                    return StringTable.GetString(33978);
                // eUnKownError has its own id, separate from the default branch below.
                case _ErrorStatus.eUnKownError:
                    return StringTable.GetString(33994);
                case _ErrorStatus.eUnSupport:
                    return StringTable.GetString(34010);
                case _ErrorStatus.ePntHasExist:
                    return StringTable.GetString(34028);
                case _ErrorStatus.ePntNotExist:
                    return StringTable.GetString(34054);
                case _ErrorStatus.eFwHasExist:
                    return StringTable.GetString(34068);
                case _ErrorStatus.eFwNotExist:
                    return StringTable.GetString(34100);
                case _ErrorStatus.eDataNull:
                    return StringTable.GetString(34120);
                case _ErrorStatus.eNoneInterPnt:
                    return StringTable.GetString(34134);
                case _ErrorStatus.eZeroFw:
                    return StringTable.GetString(34158);
                case _ErrorStatus.eNegFw:
                    return StringTable.GetString(34174);
                case _ErrorStatus.eCalFwFail:
                    return StringTable.GetString(34190);
                // Reached by any _ErrorStatus value not listed above, including integers cast to
                // the enum that name no member, so an unmapped status still gets a message id.
                default:
                    return StringTable.GetString(34208);
            }
        }
    }
}
