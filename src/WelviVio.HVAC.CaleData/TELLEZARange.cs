/*
 * Keeps one shared set of bounds for dry-bulb temperature and D, and checks whether a state point
 * lies inside them. GetHDRangeInstance hands out the single shared instance, so bounds set through
 * any caller are seen by all others. Every getter, setter and IsInRange reads or writes the same
 * m_stuRange.
 */
using System;
using System.Runtime.CompilerServices;

namespace WelviVio.HVAC.CaleData
{
    public class TELLEZARange
    {
        //单例模式构造参数范围类
        private static TELLEZARange s_instance;
        /// <summary>
        /// Holds the four bounds. SetRangeStu replaces it as a whole, so later setters and getters
        /// act on the replacement.
        /// </summary>
        public StuHDRange m_stuRange;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TELLEZARange()
		{
            // 异常处理
            try
            {
                // 初始化成员变量m_stuRange为一个新创建的StuHDRange实例
                m_stuRange = new StuHDRange();
            }
            catch (Exception ex)
            {
                // 捕获并输出异常信息
                Console.WriteLine("构造函数异常: " + ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TELLEZARange GetHDRangeInstance()
        {
            // The instance is built on the first call and the same object is returned after that.
            if (s_instance == null)
                s_instance = new TELLEZARange();
            return s_instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StuHDRange GetRangeStu()
        {
            return m_stuRange;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRangeStu(StuHDRange stuRange)
        {
            m_stuRange = stuRange;
        }

        //设置湿空气范围
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMaxT(double dT)
        {
            // Only the bound is stored. Nothing checks it against the minimum, so a maximum below
            // the minimum makes IsInRange reject every point.
            m_stuRange.m_dMaxTdb = dT;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMinT(double dT)
        {
            m_stuRange.m_dMinTdb = dT;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMaxD(double dD)
        {
            m_stuRange.m_dMaxD = dD;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMinD(double dD)
        {
            m_stuRange.m_dMinD = dD;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetMaxT()
        {
            return m_stuRange.m_dMaxTdb;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetMinT()
        {
            return m_stuRange.m_dMinTdb;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetMaxD()
        {
            return m_stuRange.m_dMaxD;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetMinD()
        {
            return m_stuRange.m_dMinD;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsInRange(TELLEZAStatuePoint stapnt)
        {
            // Bounds are inclusive. With a maximum of 40, Tdb 40 passes this check and Tdb 40.1
            // returns false.
            if (stapnt.GetTdb() > GetMaxT())
                return false;
            if (stapnt.GetTdb() < GetMinT())
                return false;
            // D is checked only after both temperature bounds pass, and it uses the same inclusive
            // rule.
            if (stapnt.GetD() > GetMaxD())
                return false;
            if (stapnt.GetD() < GetMinD())
                return false;
            return true;
        }
    }
}
