/*
 * Holds one humid-air state point at a fixed atmospheric pressure in a StuHDStaPnt record, and
 * derives all its numeric fields from the H and D pair through UpData. Apart from SetBy_HandD,
 * each SetBy_ method first turns its two inputs into another pair using m_calUtility, then hands
 * off to a simpler SetBy_ method. The chain always ends in a path that runs UpData and then
 * IsValid, and on the way back each level writes its own two inputs into the record again so they
 * survive the recalculation. The ...changeTo methods move one property while holding a chosen
 * other one, and the static members compare points and shift them along H and D by a
 * TELLEZAStaVec.
 */
using System.Runtime.CompilerServices;

namespace WelviVio.HVAC.CaleData
{
    // 状态点
    public class TELLEZAStatuePoint
    {
        /// <summary>
        /// Every property of the point lives in this record: UpData writes the derived fields, the
        /// SetBy_ methods write their inputs, and the getters read them back. SetBy_DandTdb and
        /// SetBy_DandTwb take a snapshot of it first and assign that snapshot back if their first
        /// calculation fails.
        /// </summary>
        private StuHDStaPnt m_stuStaPnt;  // 状态点结构体

        /// <summary>
        /// Passed to m_calUtility when the point is built and checked directly by IsValid, which
        /// rejects any Pv or Ps above it. AddVecValue and MinusVecValue pass it on to the new
        /// points they create.
        /// </summary>
        public double globlePress;     // 大气压 非常重要
        /// <summary>
        /// Built from the constructor's pressure argument as a double. A later assignment to
        /// globlePress therefore changes IsValid's limit but not the value this utility received.
        /// </summary>
        private TELLEZACalUtility m_calUtility; // 计算工具类
        public TELLEZAStatuePoint OriginPoint; // 原始点

        /// <summary>
        /// Set around each calculation step to text naming that step, so after a failed UpData or
        /// SetBy_ call it describes the step that failed. It is not cleared on success: after a
        /// good UpData it still holds the text of the last step. Only the bool results show whether
        /// a call succeeded.
        /// </summary>
        public string sErrorString;    // 错误字符串

        /// <summary>
        /// Leaves m_stuStaPnt untouched and runs no calculation, so a SetBy_ method has to run
        /// before the getters return a computed point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TELLEZAStatuePoint(double globlePressure)
        {
            this.sErrorString = string.Empty;
            this.m_calUtility = new TELLEZACalUtility(globlePressure);
            this.globlePress = globlePressure;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // 构造函数
        public TELLEZAStatuePoint(StuHDStaPnt stuPnt, double globlePressure)
        {
            this.sErrorString = string.Empty;
            // The given record is stored as it is: neither UpData nor IsValid runs, so its fields
            // keep whatever values the caller put in, consistent or not.
            this.m_stuStaPnt = stuPnt;
            this.m_calUtility = new TELLEZACalUtility(globlePressure);
            this.globlePress = globlePressure;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // 构造函数
        public TELLEZAStatuePoint(double dH, double dD, double globlePressure)
        {
            this.sErrorString = string.Empty;
            // H and D are enough to derive every other field, so UpData fills the rest. Its bool
            // result is discarded and IsValid is not called, so this constructor reports no
            // failure; a caller can run IsValid on the new point afterwards.
            this.m_stuStaPnt.m_dH = dH;
            this.m_stuStaPnt.m_dD = dD;
            this.m_calUtility = new TELLEZACalUtility(globlePressure);
            this.globlePress = globlePressure;
            UpData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpData()
        {
            // Derives every field except H and D from the stored H and D, and the step order is
            // required. Tdb comes from H and D and is needed for Ps, Den and Sv. Pv comes from D,
            // RH needs both Pv and Ps, and Tdp needs Pv. On the first status other than eNormal it
            // returns false; the fields computed before that step are already overwritten and the
            // later ones keep their old values.
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_H, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_D,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_WHEN);
            _ErrorStatus = this.m_calUtility.Cal_Tdb_HandD(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dD, out this.m_stuStaPnt.m_dTdb);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_PS, ErrorString.STRINGHD_WHEN, "", "");
            // Ps depends only on the Tdb just computed, so this step cannot move ahead of the
            // first one.
            _ErrorStatus = this.m_calUtility.Cal_Ps_T(this.m_stuStaPnt.m_dTdb, out this.m_stuStaPnt.m_dPs);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_D, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_PV, ErrorString.STRINGHD_WHEN, "", "");
            // Pv is taken from D alone; the pressure the utility was built with is the only other
            // input it can use.
            _ErrorStatus = this.m_calUtility.Cal_Pv_D(this.m_stuStaPnt.m_dD, out this.m_stuStaPnt.m_dPv);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_D, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_PS,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_RH, ErrorString.STRINGHD_WHEN);
            // RH is derived from the ratio inputs Pv and Ps, which is why both calculations above
            // must succeed first.
            _ErrorStatus = this.m_calUtility.Cal_RH_PvandPs(this.m_stuStaPnt.m_dPv, this.m_stuStaPnt.m_dPs, out this.m_stuStaPnt.m_dRH);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_H, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_TWB, ErrorString.STRINGHD_WHEN, "", "");
            // Twb comes from H alone and does not use Tdb or D.
            _ErrorStatus = this.m_calUtility.Cal_Twb_H(this.m_stuStaPnt.m_dH, out this.m_stuStaPnt.m_dTwb);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PV, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_TDP, ErrorString.STRINGHD_WHEN, "", "");
            // Tdp is solved from Pv with the extra arguments -99 and 199, the same pair
            // SetBy_DandRH passes when it reuses this routine.
            _ErrorStatus = this.m_calUtility.Cal_Tdp_Pv_1(this.m_stuStaPnt.m_dPv, out this.m_stuStaPnt.m_dTdp, -99, 199);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PS, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_DS, ErrorString.STRINGHD_WHEN, "", "");
            // Ps goes through the same Pv-to-D conversion as a real Pv would, which gives the D
            // that matches a vapour pressure equal to Ps.
            _ErrorStatus = this.m_calUtility.Cal_D_Pv(this.m_stuStaPnt.m_dPs, out this.m_stuStaPnt.m_dDs);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_PV,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_DEN, ErrorString.STRINGHD_WHEN);
            // Den and Sv both combine Tdb and Pv, so they come last, after both inputs exist.
            _ErrorStatus = this.m_calUtility.Cal_Den_TdbandPv(this.m_stuStaPnt.m_dTdb, this.m_stuStaPnt.m_dPv, out this.m_stuStaPnt.m_dDen);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PV, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_TDB,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_SV, ErrorString.STRINGHD_WHEN);
            _ErrorStatus = this.m_calUtility.Cal_Sv_PvandTdb(this.m_stuStaPnt.m_dPv, this.m_stuStaPnt.m_dTdb, out this.m_stuStaPnt.m_dSv);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            // CorrectPvPs runs first and may set Pv to Ps and RH to 1. CorrectZero then rounds
            // whichever of Tdb, Twb, Tdp, D, Pv and Ps lie near zero. Both always return true, so
            // after the steps above succeed UpData returns true.
            this.CorrectPvPs();
            this.CorrectZero();
            return true;
        }
        // 判断返回值是否正常
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReturnWhenNotNormal(_ErrorStatus status)
        {
            // Returns true only for eNormal and changes nothing. Every caller negates the result
            // to leave early.
            if (status != _ErrorStatus.eNormal)
            {
                return false;
            }
            return true;
        }
        // 恢复到原始值并返回false
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RestoreAndReturnFalse(_ErrorStatus status, StuHDStaPnt stuStaPnt)
        {
            // For any status other than eNormal, it assigns the given snapshot back to m_stuStaPnt
            // and returns false. For eNormal it returns true and leaves the current fields alone.
            if (status != _ErrorStatus.eNormal)
            {
                this.m_stuStaPnt = stuStaPnt;
                return false;
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_HandD(double dH, double dD) // 两个参数确定状态点
        {
            // The base path: store H and D, recompute everything with UpData, then refuse
            // combinations IsValid rejects. On either failure the new H and D and any recomputed
            // fields stay in place; nothing is rolled back.
            this.m_stuStaPnt.m_dH = dH;
            this.m_stuStaPnt.m_dD = dD;
            if (!this.UpData())
            { // 通过h和d来更新
                return false;
            }
            if (!this.IsValid())
            { // 判断是否有效
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_HandTdb(double dH, double dTdb) // 两个参数确定状态点
        {
            // H and Tdb are stored first because the calculation reads them from the record. D
            // comes from Tdb and H, then UpData rebuilds every field from H and D, which includes
            // a freshly derived Tdb.
            this.m_stuStaPnt.m_dH = dH;
            this.m_stuStaPnt.m_dTdb = dTdb;
            _ErrorStatus _ErrorStatus = this.m_calUtility.Cal_D_TdbandH_NoCorrect(this.m_stuStaPnt.m_dTdb, this.m_stuStaPnt.m_dH, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_H,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN);
            if (_ErrorStatus != _ErrorStatus.eNormal)
            {
                return false;
            }
            bool flag = this.UpData();
            if (!flag)
            {
                return false;
            }
            flag = this.IsValid();
            if (!flag)
            {
                return false;
            }
            // The Tdb from UpData is recomputed from H and D and can differ from the caller's
            // value by rounding. Writing both inputs back after validation keeps exactly what was
            // asked for; the other fields stay as UpData derived them.
            m_stuStaPnt.m_dH = dH;
            m_stuStaPnt.m_dTdb = dTdb;

            return true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_HandRH(double dH, double dRH)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dH = dH;
            this.m_stuStaPnt.m_dRH = dRH;
            // Tdb is solved from H and RH, and the rest is left to SetBy_HandTdb. That call
            // recomputes RH from Pv and Ps, so H and RH are written back after it returns. The
            // stored pair then matches the arguments exactly, while Tdb, D and the rest come from
            // the inner UpData.
            _ErrorStatus _ErrorStatus = this.m_calUtility.Cal_Tdb_HandRH(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dRH, out this.m_stuStaPnt.m_dTdb);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_H, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_RH,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_WHEN);
            if (_ErrorStatus != _ErrorStatus.eNormal)
            {
                return false;
            }
            bool flag = this.SetBy_HandTdb(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dH = dH;
            m_stuStaPnt.m_dRH = dRH;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_HandSv(double dH, double dSv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dH = dH;
            this.m_stuStaPnt.m_dSv = dSv;
            // Same pattern as SetBy_HandRH, with Sv in place of RH. Tdb is solved from H and Sv,
            // SetBy_HandTdb recomputes everything, and Sv is restored at the end because UpData
            // replaced it.
            _ErrorStatus _ErrorStatus = this.m_calUtility.Cal_Tdb_HandSv(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dSv, out this.m_stuStaPnt.m_dTdb);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_H, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_SV,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_WHEN);
            if (_ErrorStatus != _ErrorStatus.eNormal)
            {
                return false;
            }
            bool flag = this.SetBy_HandTdb(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dH = dH;
            m_stuStaPnt.m_dSv = dSv;
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_HandPv(double dH, double dPv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dH = dH;
            this.m_stuStaPnt.m_dPv = dPv;
            // Pv alone fixes D through Cal_D_Pv. UpData then recomputes Pv from that D, so the
            // caller's Pv is written back at the end, along with H.
            _ErrorStatus _ErrorStatus = this.m_calUtility.Cal_D_Pv(this.m_stuStaPnt.m_dPv, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PV, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (_ErrorStatus != _ErrorStatus.eNormal)
            {
                return false;
            }
            bool flag = this.UpData(); // 通过h和d来更新
            if (!flag)
            {
                return false;
            }
            flag = this.IsValid(); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dH = dH;
            m_stuStaPnt.m_dPv = dPv;
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_HandTdp(double dH, double dTdp)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dH = dH;
            this.m_stuStaPnt.m_dTdp = dTdp;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // D is taken from Tdp alone, then the H-and-D path recomputes everything, including a
            // new Tdp that is overwritten by the input afterwards.
            _ErrorStatus = this.m_calUtility.Cal_D_Tdp_1(this.m_stuStaPnt.m_dTdp, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDP, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.UpData(); // 通过h和d来更新
            if (!flag)
            {
                return false;
            }
            flag = this.IsValid(); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dH = dH;
            m_stuStaPnt.m_dTdp = dTdp;
            return true;
        }

        // 以下为通过带入两个参数 获得其余状态点的函数
        // 给定D与Tdb  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_DandTdb(double dD, double dTdb)
        { // 两个参数确定状态点
            // Snapshot of the whole record, taken before any field changes. Only a failure of the
            // first calculation (H from Tdb and D) hands it back through RestoreAndReturnFalse.
            // Failures in UpData or IsValid return with the new values left in place.
            StuHDStaPnt stuPnt = this.m_stuStaPnt;
            this.m_stuStaPnt.m_dD = dD;
            this.m_stuStaPnt.m_dTdb = dTdb;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // H is the one input UpData still lacks; D is already stored in the record.
            _ErrorStatus = this.m_calUtility.Cal_H_TdbandD(this.m_stuStaPnt.m_dTdb, this.m_stuStaPnt.m_dD, out this.m_stuStaPnt.m_dH);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_AND,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_H, ErrorString.STRINGHD_WHEN);
            if (!this.RestoreAndReturnFalse(_ErrorStatus, stuPnt))
            {
                return false;
            }
            bool flag = this.UpData(); // 通过h和d来更新
            if (!flag)
            {
                return false;
            }
            flag = this.IsValid(); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            // Tdb is written back because UpData replaced it with the value derived from H and D.
            m_stuStaPnt.m_dD = dD;
            m_stuStaPnt.m_dTdb = dTdb;
            return true;
        }
        // 给定D与Twb  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_DandTwb(double dD, double dTwb)
        { // 两个参数确定状态点
            StuHDStaPnt stuPnt = this.m_stuStaPnt;
            this.m_stuStaPnt.m_dD = dD;
            this.m_stuStaPnt.m_dTwb = dTwb;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // H is computed from Twb alone, without D. UpData then combines that H with the stored
            // D, and the snapshot comes back only if this first step fails.
            _ErrorStatus = this.m_calUtility.Cal_H_Twb(this.m_stuStaPnt.m_dTwb, out this.m_stuStaPnt.m_dH);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TWB, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_H, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.RestoreAndReturnFalse(_ErrorStatus, stuPnt))
            {
                return false;
            }
            bool flag = this.UpData(); // 通过h和d来更新
            if (!flag)
            {
                return false;
            }
            flag = this.IsValid(); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dD = dD;
            m_stuStaPnt.m_dTwb = dTwb;
            return true;
        }
        // 给定 D 和 RH  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_DandRH(double dD, double dRH)
        { // 两个参数确定状态点
            // No snapshot is kept here. Ps and then Tdb are written into the record before their
            // status is checked, so a failure leaves them changed.
            this.m_stuStaPnt.m_dD = dD;
            this.m_stuStaPnt.m_dRH = dRH;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            _ErrorStatus = this.m_calUtility.Cal_Ps_RHandD(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dRH, out this.m_stuStaPnt.m_dPs);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_D, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_RH,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_PS, ErrorString.STRINGHD_WHEN);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            // The routine UpData uses to get Tdp from Pv is given Ps here, and its output is
            // stored as Tdb. SetBy_DandTdb then takes over with the same -99 and 199 arguments as
            // UpData.
            _ErrorStatus = this.m_calUtility.Cal_Tdp_Pv_1(this.m_stuStaPnt.m_dPs, out this.m_stuStaPnt.m_dTdb, -99, 199);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PS, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandTdb(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dD = dD;
            m_stuStaPnt.m_dRH = dRH;
            return true;
        }
        // 给定 D 和 Sv  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_DandSv(double dD, double dSv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dD = dD;
            this.m_stuStaPnt.m_dSv = dSv;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Tdb comes from D and Sv, then the D-and-Tdb path recomputes the rest. D and Sv are
            // written back afterwards, since the inner UpData recomputed Sv.
            _ErrorStatus = this.m_calUtility.Cal_Tdb_DandSv(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dSv, out this.m_stuStaPnt.m_dTdb);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_D, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_SV,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_WHEN);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandTdb(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dD = dD;
            m_stuStaPnt.m_dSv = dSv;
            return true;
        }
        // 下面一行 T 开始为 Tdb Twb d RH Sv 两个确定点的函数
        // 给定 Tdb 和 RH  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_TdbandRH(double dTdb, double dRH)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dTdb = dTdb;
            this.m_stuStaPnt.m_dRH = dRH;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // H comes from Tdb and RH, then SetBy_HandTdb runs, which writes H and Tdb back
            // itself. RH is written back here because the inner UpData recomputed it.
            _ErrorStatus = this.m_calUtility.Cal_H_TdbandRH(this.m_stuStaPnt.m_dTdb, this.m_stuStaPnt.m_dRH, out this.m_stuStaPnt.m_dH);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_AND,
                ErrorString.STRINGHD_RH, ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_H, ErrorString.STRINGHD_WHEN);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_HandTdb(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dTdb = dTdb;
            m_stuStaPnt.m_dRH = dRH;
            return true;
        }
        // 给定 Tdb 和 Sv  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_TdbandSv(double dTdb, double dSv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dTdb = dTdb;
            this.m_stuStaPnt.m_dSv = dSv;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Two steps run before delegating: Pv from Tdb and Sv, then D from that Pv. After
            // that, the D-and-Tdb path recomputes everything. Each step sets sErrorString after
            // its call and before its check, so a failure reports the step just attempted.
            _ErrorStatus = this.m_calUtility.Cal_Pv_TdbandSv(this.m_stuStaPnt.m_dTdb, this.m_stuStaPnt.m_dSv, out this.m_stuStaPnt.m_dPv);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_AND, 
                ErrorString.STRINGHD_SV, ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_PV, ErrorString.STRINGHD_WHEN);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            _ErrorStatus = this.m_calUtility.Cal_D_Pv(this.m_stuStaPnt.m_dPv, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PV,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandTdb(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dTdb = dTdb;
            m_stuStaPnt.m_dSv = dSv;
            return true;
        }
        // 给定 Tdb 和 Pv  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_TdbandPv(double dTdb, double dPv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dTdb = dTdb;
            this.m_stuStaPnt.m_dPv = dPv;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Pv fixes D directly; SetBy_DandTdb then derives H and runs UpData. Pv is written
            // back at the end because UpData recomputed it from D.
            _ErrorStatus = this.m_calUtility.Cal_D_Pv(this.m_stuStaPnt.m_dPv, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PV, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandTdb(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dTdb = dTdb;
            m_stuStaPnt.m_dPv = dPv;
            return true;
        }
        // 给定 Tdb 和 Twb  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_TdbandTwb(double dTdb, double dTwb)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dTdb = dTdb;
            this.m_stuStaPnt.m_dTwb = dTwb;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // H is taken from Twb alone and paired with the given Tdb through SetBy_HandTdb.
            _ErrorStatus = this.m_calUtility.Cal_H_Twb(this.m_stuStaPnt.m_dTwb, out this.m_stuStaPnt.m_dH);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TWB, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_H, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_HandTdb(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dTdb = dTdb;
            m_stuStaPnt.m_dTwb = dTwb;
            return true;
        }
        // 给定 Tdb 和 Tdp  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_TdbandTdp(double dTdb, double dTdp)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dTdb = dTdb;
            this.m_stuStaPnt.m_dTdp = dTdp;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Tdp fixes D, and the given Tdb completes the pair for SetBy_DandTdb.
            _ErrorStatus = this.m_calUtility.Cal_D_Tdp_1(this.m_stuStaPnt.m_dTdp, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDP, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandTdb(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dTdb); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dTdb = dTdb;
            m_stuStaPnt.m_dTdp = dTdp;
            return true;
        }
        // 给定 RH 和 Sv  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_RHandSv(double dRH, double dSv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dRH = dRH;
            this.m_stuStaPnt.m_dSv = dSv;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Tdb is solved from RH and Sv, and SetBy_TdbandRH does the rest. That chain runs
            // SetBy_TdbandRH, then SetBy_HandTdb, then UpData, and this level writes Sv back last.
            _ErrorStatus = this.m_calUtility.Cal_Tdb_RHandSv(this.m_stuStaPnt.m_dRH, this.m_stuStaPnt.m_dSv, out this.m_stuStaPnt.m_dTdb);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_RH, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_SV,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_WHEN);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_TdbandRH(this.m_stuStaPnt.m_dTdb, this.m_stuStaPnt.m_dRH); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dRH = dRH;
            m_stuStaPnt.m_dSv = dSv;
            return true;
        }
        // 给定 RH 和 Pv  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_RHandPv(double dRH, double dPv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dRH = dRH;
            this.m_stuStaPnt.m_dPv = dPv;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // D comes from Pv, and SetBy_DandRH continues: it finds Ps from D and RH, and a Tdb
            // from that Ps, before the D-and-Tdb path finishes.
            _ErrorStatus = this.m_calUtility.Cal_D_Pv(this.m_stuStaPnt.m_dPv, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PV, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandRH(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dRH); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dRH = dRH;
            m_stuStaPnt.m_dPv = dPv;
            return true;
        }
        // 给定 RH 和 Twb  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_RHandTwb(double dRH, double dTwb)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dRH = dRH;
            this.m_stuStaPnt.m_dTwb = dTwb;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // For example, a call here stores H from Twb, SetBy_HandRH solves Tdb, and
            // SetBy_HandTdb solves D and runs UpData and IsValid. On the way back each level
            // rewrites its own pair, so the RH and Twb written here are the final values.
            _ErrorStatus = this.m_calUtility.Cal_H_Twb(this.m_stuStaPnt.m_dTwb, out this.m_stuStaPnt.m_dH);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TWB, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_H, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_HandRH(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dRH); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dRH = dRH;
            m_stuStaPnt.m_dTwb = dTwb;
            return true;
        }
        // 给定 RH 和 Tdp  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_RHandTdp(double dRH, double dTdp)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dRH = dRH;
            this.m_stuStaPnt.m_dTdp = dTdp;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Tdp fixes D, then the D-and-RH path derives Ps and Tdb from it.
            _ErrorStatus = this.m_calUtility.Cal_D_Tdp_1(this.m_stuStaPnt.m_dTdp, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDP, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandRH(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dRH); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dRH = dRH;
            m_stuStaPnt.m_dTdp = dTdp;
            return true;
        }
        // 给定 Sv 和 Pv  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_SvandPv(double dSv, double dPv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dSv = dSv;
            this.m_stuStaPnt.m_dPv = dPv;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Tdb is solved from Pv and Sv. SetBy_TdbandPv then converts Pv to D and continues
            // down the D-and-Tdb path.
            _ErrorStatus = this.m_calUtility.Cal_Tdb_PvandSv(this.m_stuStaPnt.m_dPv, this.m_stuStaPnt.m_dSv, out this.m_stuStaPnt.m_dTdb);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PV, ErrorString.STRINGHD_AND, ErrorString.STRINGHD_SV,
                ErrorString.STRINGHD_CACULATE, ErrorString.STRINGHD_TDB, ErrorString.STRINGHD_WHEN);
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_TdbandPv(this.m_stuStaPnt.m_dTdb, this.m_stuStaPnt.m_dPv); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dSv = dSv;
            m_stuStaPnt.m_dPv = dPv;
            return true;
        }

        // 给定 Sv 和 Twb  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_SvandTwb(double dSv, double dTwb)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dSv = dSv;
            this.m_stuStaPnt.m_dTwb = dTwb;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // H comes from Twb, and SetBy_HandSv solves Tdb from H and Sv before SetBy_HandTdb
            // recomputes everything.
            _ErrorStatus = this.m_calUtility.Cal_H_Twb(this.m_stuStaPnt.m_dTwb, out this.m_stuStaPnt.m_dH);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TWB, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_H, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_HandSv(this.m_stuStaPnt.m_dH, this.m_stuStaPnt.m_dSv); // 判断是否有效
            if (!flag)
            {
                return false;
            }
            m_stuStaPnt.m_dSv = dSv;
            m_stuStaPnt.m_dTwb = dTwb;
            return true;
        }
        // 给定 Sv 和 Tdp  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_SvandTdp(double dSv, double dTdp)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dSv = dSv;
            this.m_stuStaPnt.m_dTdp = dTdp;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Cal_Ps_T applied to Tdp gives the value stored as Pv. The full chain then runs
            // SetBy_SvandPv, SetBy_TdbandPv, SetBy_DandTdb and finally UpData, and each level
            // restores its own inputs on return.
            _ErrorStatus = this.m_calUtility.Cal_Ps_T(this.m_stuStaPnt.m_dTdp, out this.m_stuStaPnt.m_dPv);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDP, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_PV, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_SvandPv(this.m_stuStaPnt.m_dSv, this.m_stuStaPnt.m_dPv); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dSv = dSv;
            m_stuStaPnt.m_dTdp = dTdp;
            return true;
        }
        // 给定 Twb 和 Pv  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_TwbandPv(double dTwb, double dPv)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dTwb = dTwb;
            this.m_stuStaPnt.m_dPv = dPv;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // D comes from Pv, and SetBy_DandTwb then derives H from Twb and runs UpData with that
            // D.
            _ErrorStatus = this.m_calUtility.Cal_D_Pv(this.m_stuStaPnt.m_dPv, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_PV, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandTwb(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dTwb); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dTwb = dTwb;
            m_stuStaPnt.m_dPv = dPv;
            return true;
        }
        // 给定 Twb 和 Tdp  定状态点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetBy_TwbandTdp(double dTwb, double dTdp)
        { // 两个参数确定状态点
            this.m_stuStaPnt.m_dTwb = dTwb;
            this.m_stuStaPnt.m_dTdp = dTdp;
            _ErrorStatus _ErrorStatus = _ErrorStatus.eNormal;
            // Tdp fixes D, and Twb supplies H inside SetBy_DandTwb.
            _ErrorStatus = this.m_calUtility.Cal_D_Tdp_1(this.m_stuStaPnt.m_dTdp, out this.m_stuStaPnt.m_dD);
            this.sErrorString = ErrorString.ConnectErrorString(ErrorString.STRINGHD_TDP, ErrorString.STRINGHD_CACULATE,
                ErrorString.STRINGHD_D, ErrorString.STRINGHD_WHEN, "", "");
            if (!this.ReturnWhenNotNormal(_ErrorStatus))
            {
                return false;
            }
            bool flag = this.SetBy_DandTwb(this.m_stuStaPnt.m_dD, this.m_stuStaPnt.m_dTwb); // 判断是否有效
            if (!flag)
            {
                return false;
            }

            m_stuStaPnt.m_dTwb = dTwb;
            m_stuStaPnt.m_dTdp = dTdp;
            return true;
        }

        public bool SetName(string sName)
        {
            // The name and description are stored with the numbers but play no part in any
            // calculation; both setters always return true.
            m_stuStaPnt.m_sName = sName;
            return true;
        }
        public bool SetDescrip(string sDescrip)
        {
            m_stuStaPnt.m_sDescrip = sDescrip;
            return true;
        }
        // 处理只改值
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DchangeTo(double dValue, _EnSameValue eProcessType)
        {
            // Changes D while keeping the property chosen by eProcessType at its current stored
            // value, by passing both to the matching SetBy_ method. eSameD, or any value not
            // listed, changes nothing and returns true. Example: with a stored Tdb of 20,
            // DchangeTo(10, eSameT) calls SetBy_DandTdb(10, 20).
            bool blValid = true;
            double dMidValue = dValue;
            switch (eProcessType)
            {
                case _EnSameValue.eSameH:
                    blValid = this.SetBy_HandD(this.m_stuStaPnt.m_dH, dMidValue);
                    break;
                case _EnSameValue.eSameT:
                    blValid = this.SetBy_DandTdb(dMidValue, this.m_stuStaPnt.m_dTdb);
                    break;
                case _EnSameValue.eSameRH:
                    blValid = this.SetBy_DandRH(dMidValue, this.m_stuStaPnt.m_dRH);
                    break;
                case _EnSameValue.eSameSv:
                    blValid = this.SetBy_DandSv(dMidValue, this.m_stuStaPnt.m_dSv);
                    break;
                default:
                    blValid = true;
                    break;
            }
            return blValid;
        }
        // 处理只改值
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TchangeTo(double dValue, _EnSameValue eProcessType)
        {
            // Same scheme for Tdb. eSameT has no case here, so it reaches the default branch and
            // returns true without touching the point.
            bool blValid = true;
            double dMidValue = dValue;
            switch (eProcessType)
            {
                case _EnSameValue.eSameH:
                    blValid = this.SetBy_HandTdb(this.m_stuStaPnt.m_dH, dMidValue);
                    break;
                case _EnSameValue.eSameD:
                    blValid = this.SetBy_DandTdb(this.m_stuStaPnt.m_dD, dMidValue);
                    break;
                case _EnSameValue.eSameRH:
                    blValid = this.SetBy_TdbandRH(dMidValue, this.m_stuStaPnt.m_dRH);
                    break;
                case _EnSameValue.eSameSv:
                    blValid = this.SetBy_TdbandSv(dMidValue, this.m_stuStaPnt.m_dSv);
                    break;
                default:
                    blValid = true;
                    break;
            }
            return blValid;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HchangeTo(double dValue, _EnSameValue eProcessType)
        {
            // Same scheme for H. eSameH has no case and returns true unchanged; the current value
            // of the held property is read before the SetBy_ call replaces any fields.
            bool blValid = true;
            double dMidValue = dValue;
            switch (eProcessType)
            {
                case _EnSameValue.eSameD:
                    blValid = this.SetBy_HandD(dMidValue, this.m_stuStaPnt.m_dD);
                    break;
                case _EnSameValue.eSameT:
                    blValid = this.SetBy_HandTdb(dMidValue, this.m_stuStaPnt.m_dTdb);
                    break;
                case _EnSameValue.eSameRH:
                    blValid = this.SetBy_HandRH(dMidValue, this.m_stuStaPnt.m_dRH);
                    break;
                case _EnSameValue.eSameSv:
                    blValid = this.SetBy_HandSv(dMidValue, this.m_stuStaPnt.m_dSv);
                    break;
                default:
                    blValid = true;
                    break;
            }
            return blValid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RHchangeTo(double dValue, _EnSameValue eProcessType)
        {
            // There is no default branch: eSameRH, or any value not listed, skips the switch and
            // returns the initial true without changing the point.
            double dMidValue = dValue;
            bool blValid = true;
            switch (eProcessType)
            {
                case _EnSameValue.eSameH:
                    blValid = this.SetBy_HandRH(this.m_stuStaPnt.m_dH, dMidValue);
                    break;
                case _EnSameValue.eSameD:
                    blValid = this.SetBy_DandRH(this.m_stuStaPnt.m_dD, dMidValue);
                    break;
                case _EnSameValue.eSameT:
                    blValid = this.SetBy_TdbandRH(this.m_stuStaPnt.m_dTdb, dMidValue);
                    break;
                case _EnSameValue.eSameSv:
                    blValid = this.SetBy_RHandSv(dMidValue, this.m_stuStaPnt.m_dSv);
                    break;
            }
            return blValid;
        }
        // 获取相关的状态值
        [MethodImpl(MethodImplOptions.NoInlining)] public double GetH()
        {
            return m_stuStaPnt.m_dH;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] public double GetD()
        {
            return m_stuStaPnt.m_dD;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public double GetRH()
        {
            return m_stuStaPnt.m_dRH;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public double GetTdb()
        {
            return m_stuStaPnt.m_dTdb;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public double GetTwb()
        {
            return m_stuStaPnt.m_dTwb;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public double GetTdp()
        {
            return m_stuStaPnt.m_dTdp;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] public double GetSv()
        {
            return m_stuStaPnt.m_dSv;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] public double GetPv()
        {
            return m_stuStaPnt.m_dPv;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public double GetDs()
        {
            return m_stuStaPnt.m_dDs;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public double GetPs()
        {
            return m_stuStaPnt.m_dPs;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public double GetDen()
        {
            return m_stuStaPnt.m_dDen;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public string GetName()
        {
            return m_stuStaPnt.m_sName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public string GetDescrip()
        {
            return m_stuStaPnt.m_sDescrip;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public StuHDStaPnt GetPntStruct()
        {
            // Returns the whole record, including name and description, so a caller can rebuild a
            // point with the two-argument constructor without any recalculation.
            return m_stuStaPnt;
        }
        // 两个状态点的距离
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetDisDto(TELLEZAStatuePoint pntOther)
        {
            // Signed difference, other minus this, so a positive result means pntOther has the
            // larger D. For example, this D 8 and other D 12 give 4.
            return pntOther.GetD() - this.GetD();
        }
        // 两个状态点的距离
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetDisHto(TELLEZAStatuePoint pntOther)
        {
            // Same sign convention for H: this H 40 and other H 55 give 15.
            return pntOther.GetH() - this.GetH();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetDisTto(TELLEZAStatuePoint pntOther)
        {
            // Same sign convention for Tdb.
            return pntOther.GetTdb() - this.GetTdb();
        }
        // 两个状态点的距离
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetDisRHto(TELLEZAStatuePoint pntOther)
        {
            // Same sign convention for RH.
            return pntOther.GetRH() - this.GetRH();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HSTHDAS GetASRatio(TELLEZAStatuePoint pntOther)
        {
            // Builds an HSTHDAS from the H difference and the D difference divided by 1000, both
            // taken as other minus this. For example, this point at H 40, D 8 and the other at H
            // 55, D 12 give HSTHDAS(15, 0.004).
            double yValue = GetDisHto(pntOther);
            double xValue = GetDisDto(pntOther);
            return new HSTHDAS(yValue, xValue / 1000);
        }
        // 检查有效性
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValid() // 判断是否有效
        {
            // Runs consistency checks on the stored fields and returns false at the first one that
            // fails. This first check compares signs: the product of D, RH and Sv may be zero, but
            // it may not be negative beyond the PRECISION9 tolerance. So one negative factor, or
            // all three, is rejected.
            if (this.m_stuStaPnt.m_dD * this.m_stuStaPnt.m_dRH * this.m_stuStaPnt.m_dSv < -TELLEZAPrecision.PRECISION9)
            { // 前提d 那么 rh 和 sv
                return false;
            }
            // Pv and Ps must not have opposite signs; the same rule applies to Den and Ds below.
            if (this.m_stuStaPnt.m_dPv * this.m_stuStaPnt.m_dPs < -TELLEZAPrecision.PRECISION9)
            { // 前提 pv
                return false;
            }
            if (this.m_stuStaPnt.m_dDen * this.m_stuStaPnt.m_dDs < -TELLEZAPrecision.PRECISION9)
            { // 前提 den
                return false;
            }
            // Neither pressure may exceed the atmospheric pressure the point was built for.
            if (this.m_stuStaPnt.m_dPv > globlePress || this.m_stuStaPnt.m_dPs > globlePress)
            {
                return false;
            }
            // Pv may exceed Ps only by up to PRECISIONPa. The next check allows at most
            // PRECISION001 above Ps, unless Tdb is within PRECISION3 of zero, which is the case
            // CorrectPvPs treats.
            if (this.m_stuStaPnt.m_dPv > this.m_stuStaPnt.m_dPs + TELLEZAPrecision.PRECISIONPa)
            {
                return false;
            }
            if (this.m_stuStaPnt.m_dPv > this.m_stuStaPnt.m_dPs + TELLEZAPrecision.PRECISION001
                && !TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dTdb, 0, TELLEZAPrecision.PRECISION3))
            {
                return false;
            }
            // A Pv above PRECISION1 or an RH above PRECISION5 requires a D of at least PRECISION9,
            // so a point that has vapour pressure but no moisture content is rejected.
            if (this.m_stuStaPnt.m_dPv > TELLEZAPrecision.PRECISION1 || this.m_stuStaPnt.m_dRH > TELLEZAPrecision.PRECISION5)
            {
                if (this.m_stuStaPnt.m_dD < TELLEZAPrecision.PRECISION9)
                {
                    return false;
                }
            }
            if (this.m_stuStaPnt.m_dTdp > this.m_stuStaPnt.m_dTdb + TELLEZAPrecision.PRECISION1)
            { // TDP 不能高于TDB
                return false;
            }
            if (this.m_stuStaPnt.m_dTwb > this.m_stuStaPnt.m_dTdb + TELLEZAPrecision.PRECISION1)
            { // TWB 不能高于TDB
                return false;
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsAllOk() // 判断计算是否正常
        {
            // Checks Tdp alone and is independent of IsValid: it returns false when Tdp is below
            // -90 and true otherwise.
            if (this.m_stuStaPnt.m_dTdp < -90)
            {
                return false;
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CorrectPvPs()
        { // 修正PV 与 PS  在 Tdb 等于  0 时很接近时
            // Only when Pv is within PRECISIONPa of Ps and Tdb is within PRECISION3 of zero does
            // it set Pv equal to Ps and RH to exactly 1; otherwise nothing changes. It always
            // returns true.
            if (TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dPv, this.m_stuStaPnt.m_dPs, TELLEZAPrecision.PRECISIONPa))
            {
                if (TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dTdb, 0, TELLEZAPrecision.PRECISION3))
                {
                    this.m_stuStaPnt.m_dPv = this.m_stuStaPnt.m_dPs;
                    this.m_stuStaPnt.m_dRH = 1;
                }
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CorrectZero()
        { // 修正小于某个值附近的状态点为0
            // Each of Tdb, Twb, Tdp, D, Pv and Ps that lies within PRECISION5 of zero becomes
            // exactly 0. H, RH, Sv, Den and Ds are left as computed, and the method always returns
            // true.
            if (TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dTdb, 0, TELLEZAPrecision.PRECISION5))
            {
                this.m_stuStaPnt.m_dTdb = 0;
            }
            if (TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dTwb, 0, TELLEZAPrecision.PRECISION5))
            {
                this.m_stuStaPnt.m_dTwb = 0;
            }
            if (TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dTdp, 0, TELLEZAPrecision.PRECISION5))
            {
                this.m_stuStaPnt.m_dTdp = 0;
            }
            if (TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dD, 0, TELLEZAPrecision.PRECISION5))
            {
                this.m_stuStaPnt.m_dD = 0;
            }
            if (TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dPv, 0, TELLEZAPrecision.PRECISION5))
            {
                this.m_stuStaPnt.m_dPv = 0;
            }
            if (TELLEZACalUtility.EQUAL(this.m_stuStaPnt.m_dPs, 0, TELLEZAPrecision.PRECISION5))
            {
                this.m_stuStaPnt.m_dPs = 0;
            }
            return true;
        }
        // 状态点之间的逻辑比较 静态函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LessThan(TELLEZAStatuePoint pntBase, TELLEZAStatuePoint pntOther)
        {
            // 先比较焓值
            if (!TELLEZACalUtility.EQUAL(pntBase.GetH(), pntOther.GetH(), TELLEZAPrecision.PRECISION3))
            {
                return pntBase.GetH() < pntOther.GetH();
            }
            // 焓值相等时比较含湿量
            if (!TELLEZACalUtility.EQUAL(pntBase.GetD(), pntOther.GetD(), TELLEZAPrecision.PRECISION3))
            {
                return pntBase.GetD() < pntOther.GetD();
            }
            return false; // 两个状态点值相等
        }
        // 状态点逻辑比较 静态函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EqualValue(TELLEZAStatuePoint pntBase, TELLEZAStatuePoint pntOther)
        {
            // Returns true only when both H and D agree within PRECISION2, which is not the
            // PRECISION3 LessThan uses. Tdb, RH and the other fields are not compared, so two
            // points with matching H and D count as equal whatever else is stored.
            if (TELLEZACalUtility.EQUAL(pntBase.GetH(), pntOther.GetH(), TELLEZAPrecision.PRECISION2))
            {
                if (TELLEZACalUtility.EQUAL(pntBase.GetD(), pntOther.GetD(), TELLEZAPrecision.PRECISION2))
                {
                    return true; // 两个状态点值相等
                }
            }
            return false; // 两个状态点值不相等
        }
        // 线性相加某个值 返回状态点  静态函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TELLEZAStatuePoint AddVecValue(TELLEZAStatuePoint pntBase, TELLEZAStaVec CsatVec)
        {
            // Creates a new point from the shifted H and D through the H-and-D constructor, so
            // UpData derives the rest. pntBase is not changed, IsValid is not run, a failed UpData
            // is not reported, and the name and description are not carried over.
            double dTempH = pntBase.GetH() + CsatVec.GetHdis();
            double dTempD = pntBase.GetD() + CsatVec.GetDdis();
            return new TELLEZAStatuePoint(dTempH, dTempD, pntBase.globlePress);
        }
        // 线性相减某个值 返回状态点  静态函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TELLEZAStatuePoint MinusVecValue(TELLEZAStatuePoint pntBase, TELLEZAStaVec CsatVec)
        {
            // Mirror of AddVecValue: subtracts the vector's H and D distances and builds a
            // separate point at the same pressure.
            double dTempH = pntBase.GetH() - CsatVec.GetHdis();
            double dTempD = pntBase.GetD() - CsatVec.GetDdis();
            return new TELLEZAStatuePoint(dTempH, dTempD, pntBase.globlePress);
        }
        // 线性相加某个值 返回自己的引用
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TELLEZAStatuePoint AddValueEqual(TELLEZAStatuePoint pntBase, TELLEZAStaVec CsatVec)
        {
            // retPnt refers to the same object as pntBase, so SetBy_HandD changes pntBase itself
            // and the same reference is returned. Its bool result is dropped, so a rejected shift
            // still leaves the new H and D and any recomputed fields stored.
            TELLEZAStatuePoint retPnt = pntBase;
            double dTempH = pntBase.GetH() + CsatVec.GetHdis();
            double dTempD = pntBase.GetD() + CsatVec.GetDdis();
            retPnt.SetBy_HandD(dTempH, dTempD);
            return retPnt;
        }
        // 线性相减某个值 返回自己的引用
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TELLEZAStatuePoint MinusVeEqual(TELLEZAStatuePoint pntBase, TELLEZAStaVec CsatVec)
        {
            // Subtracting counterpart of AddValueEqual, with the same shared reference and the
            // same ignored result.
            TELLEZAStatuePoint retPnt = pntBase;
            double dTempH = pntBase.GetH() - CsatVec.GetHdis();
            double dTempD = pntBase.GetD() - CsatVec.GetDdis();
            retPnt.SetBy_HandD(dTempH, dTempD);
            return retPnt;
        }
        // 返回两个状态点相差的线性值
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TELLEZAStaVec VecMinusValue(TELLEZAStatuePoint pntBase, TELLEZAStatuePoint pntOther)
        {
            // The TELLEZAStaVec constructor receives pntOther first and pntBase second, the
            // reverse of this method's parameter order.
            return new TELLEZAStaVec(pntOther, pntBase);
        }
    }
}
