/*
 * Enumerations for the psychrometric calculations: result status codes, iteration status, unit
 * choices per quantity, display precision and the property held constant in a process.
 */
namespace WelviVio.HVAC.CaleData
{
    // 计算结果状态，顺序同 ErrorString.GetErrorString
    public enum _ErrorStatus
    {
        /// <summary>
        /// Codes run consecutively from 0. Inserting or reordering members shifts every later code
        /// and the message it maps to.
        /// </summary>
        eNormal = 0,
        eInValidPnt,
        eOutTemperator,
        eOutPv,
        eOutRH,
        eOutD,
        eOutH,
        eOutSv,
        eDBandWBError,
        eDBandDPError,
        ePvandPsError,
        ePvandB,
        eInValidDp,
        eInValidData,
        eNotOk,
        eLinePara,
        eRangeError,
        eInValidInter,
        eNotOnLine,
        eUnKownError,
        eUnSupport,
        ePntHasExist,
        ePntNotExist,
        eFwHasExist,
        eFwNotExist,
        eDataNull,
        eNoneInterPnt,
        eZeroFw,
        eNegFw,
        eCalFwFail
    }

    // 二分迭代状态：eNormal 命中，eBorder 移动了边界
    public enum eIterStatus
    {
        eNormal = 0,
        eBorder
    }

    // 焓（序号即换算矩阵行号）
    public enum _EnUnit_H
    {
        /// <summary>
        /// Because members serve as row indices, reordering them misaligns every later unit with
        /// its conversion row.
        /// </summary>
        eJkg_H = 0,
        ekJkg_H,
        ekCalkg_H,
        ekCal15kg_H,
        eBtulb_H,
        eftlbf_lb_H,
        ekgfm_kg_H
    }

    // 湿量
    public enum _EnUnit_W
    {
        ekgh_W = 0,
        egh_W,
        ekgs_W,
        egs_W
    }

    // 热量
    public enum _EnUnit_Q
    {
        eW_Q = 0,
        ekW_Q,
        ekgfm_s_Q,
        eH_Q,
        eft_Lbfs_Q,
        eHp_Q,
        eCals_Q,
        ekCalh_Q,
        eBTUh_Q
    }

    // 压力
    public enum _EnUnit_P
    {
        ePa_P = 0,
        ekPa_P,
        ekgfcm2_P,
        elbfin2_P,
        emBar_P,
        eBar_P,
        eatm_P,
        etorr_P,
        emmHg_P,
        einH2O_P
    }

    // 风量
    public enum _EnUnit_Fw
    {
        em3h_Fw = 0,
        em3s_Fw,
        ekgh_Fw,
        ekgs_Fw
    }

    public enum _EnUnit_T
    {
        eOc_T = 0
    }

    public enum _EnUnit_D
    {
        egkgdry_D = 0
    }

    public enum _EnUnit_Den
    {
        ekgm3_Den = 0
    }

    // 精度：值即小数位数
    public enum _EnPrecision
    {
        /// <summary>
        /// For example, ePre_1 is 1 decimal place, ePre_01 is 2 and ePre_00001 is 5.
        /// </summary>
        ePre0 = 0,
        ePre_1,
        ePre_01,
        ePre_001,
        ePre_0001,
        ePre_00001
    }

    // 过程中保持不变的参数
    public enum _EnSameValue
    {
        eSameH = 0,
        eSameD,
        eSameT,
        eSameRH,
        eSameSv
    }
}
