/*
 * Converts air-state values (enthalpy, static and vapour pressure, heat, W, airflow) between a
 * fixed standard unit set and a selectable current unit set, and supplies the unit labels and
 * precisions used to display them. Each conversion multiplies the value by one entry of a square
 * coefficient table: the row is the source unit's integer value and the column is the target's.
 * Point, vector and load methods unpack their structs and send each field through the per-quantity
 * methods. Points and vectors are then rebuilt from the converted struct. The standard unit set
 * and every table except enthalpy are static and shared, while the current unit set and the
 * enthalpy table belong to each instance, normally the one handed out by the lazy singleton
 * accessor. String helpers turn unit and precision enums into labels and fill selection lists, and
 * five of the current units can be packed into a digit key and read back.
 */
using System.Collections.Generic;

namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// Every conversion method returns true whatever happens and reports no error. An enum value
    /// outside a table's size throws IndexOutOfRangeException from the array access, while the same
    /// value given to a label lookup just yields an empty string.
    /// </summary>
    public class TELLEZAUnitConvert
    {
        /// <summary>
        /// 自己的单实例
        /// </summary>
        private static TELLEZAUnitConvert m_Istance=null;

        //卡路里与焦耳 安科标准采用的计算公式为 1卡路里= 4.1868j ；与DTOR采用的为4.1855j有1.7%的差距
        //卡路里A与华氏热量单位之间的转换
        // 1Btu = 252Cal
        // 1BtU = 1055j
        /// <summary>
        /// 存储当前空气焓值单位集合
        /// </summary>
        public StuHDUnit m_stuUnit;
        /// <summary>
        /// 如果参数从标准单位转化得到当前设置的参数，专采用该值
        /// </summary>
        public static StuHDUnit m_CstandardUnit;
        /// <summary>
        /// 单位互相转化对应系数矩阵 热焓
        /// </summary>
        public double[,] M_dunitConvert_H;
        /// <summary>
        /// 单位互相转换对应的系数矩阵 热量
        /// </summary>
        public static double[,] M_dUnitConvert_Q; 					
        /// <summary>
        /// 单位互相转化对应系数矩阵 W
        /// </summary>
        public static double[,] M_dUnitConvert_W;
        /// <summary>
        /// 单位互相转换对应的系数单位 压力
        /// </summary>
        public static double[,] M_dunitConvert_P;
        /// <summary>
        /// 风量同样不一样
        /// </summary>
        public static double[,] M_dunitConvert_Fw;

        /// <summary>
        /// Runs once, before the type is first used, so the shared tables and m_CstandardUnit
        /// already exist when any instance method reads them. m_CstandardUnit holds whatever a
        /// freshly constructed StuHDUnit starts with, and the Std/Cur methods treat those unit
        /// fields as the standard units.
        /// </summary>
        static TELLEZAUnitConvert()
        {
            m_CstandardUnit = new StuHDUnit();
            // Entry [from, to] is the factor that turns a value in unit "from" into unit "to", and
            // the diagonal is 1.0, so converting to the same unit leaves the value unchanged. For
            // example, 2.5 converted from index 1 to index 0 becomes 2.5 * 1000.0 = 2500. The
            // factors are rounded, so a round trip need not give back the input exactly: [0,8] *
            // [8,0] = 3.4121 * 0.2931 = 1.00008651.
            M_dUnitConvert_Q = new double[9, 9]
            {
                {1.0, 0.001, 0.10197, 0.00136, 0.7376, 0.00134, 0.2388, 0.8599, 3.4121},
                {1000.0, 1.0, 101.97, 1.36, 737.6, 1.34, 238.8, 859.9, 3412.1},
                {9.8067, 0.0098067, 1.0, 0.0133, 7.233, 0.0132, 2.3423, 8.4322, 33.4617},
                {735.499, 0.735499, 75.0, 1.0, 542.476, 0.9863, 175.671, 632.415, 2509.63},
                {1.3558, 0.0013558, 0.1383, 0.00184, 1.0, 0.00182, 0.3238, 1.1658, 4.6262},
                {745.7, 0.7457, 76.04, 1.0139, 550.0, 1.0, 178.107, 641.186, 2544.43},
                {4.1868, 0.0041868, 0.42694, 0.00569, 3.088, 0.00561, 1.0, 3.6, 14.286},
                {1.163, 0.001163, 0.1186, 0.00158, 0.8578, 0.001559, 0.2778, 1.0, 3.9683},
                {0.2931, 0.0002931, 0.02989, 0.000398, 0.2162, 0.000393, 0.069998, 0.251996, 1.0}
            };

            // The factors here are exact decimal ratios. Indices 0 and 1 differ by 1000, and so do
            // 2 and 3, while index 2 against index 0 differs by 3600. For example, 7.2 converted
            // from index 2 to index 3 becomes 7.2 * 1000.0 = 7200.
            M_dUnitConvert_W = new double[4, 4]
            {
                {1.0, 1000.0, 0.0002777777777778, 0.2777777777778},
                {0.001, 1.0, 2.777777777778e-07, 0.00027777777777778},
                {3600.0, 3.6e+06, 1.0, 1000.0},
                {3.6, 3600.0, 0.001, 1.0}
            };

            // Rows 7 and 8 hold identical factors, and so do columns 7 and 8. Converting between
            // those two indices multiplies by 1.0, and both convert the same way to every other
            // unit. For example, 101325 from index 0 to index 6 gives 101325 * 9.8692e-06 ≈
            // 0.99999.
            M_dunitConvert_P = new double[10, 10]
            {
                {1.0, 0.001, 1.0197e-05, 0.00014504, 0.01, 1e-05, 9.8692e-06, 0.0075, 0.0075, 0.0040146},
                {1000.0, 1.0, 0.010197, 0.14504, 10.0, 0.01, 0.0098692, 7.5, 7.5, 4.0146},
                {98067.0, 98.067, 1.0, 14.2233, 980.7, 0.9807, 0.9678, 735.559, 735.53, 395.0},
                {6894.76, 6.89476, 0.0703, 1.0, 68.9476, 0.069, 0.0681, 51.7149, 51.715, 27.72},
                {100.0, 0.1, 0.0010197, 0.014504, 1.0, 0.001, 0.00098692, 0.75, 0.75, 0.40146},
                {100000.0, 100.0, 1.0197, 14.5038, 1000.0, 1.0, 0.9869, 750.062, 750.0, 402.0},
                {101325.0, 101.325, 1.0332, 14.6959, 1013.3, 1.0133, 1.0, 760.0, 760.0, 407.5},
                {133.322, 0.133322, 0.0013595, 0.0193, 1.33322, 0.00133322, 0.0013158, 1.0, 1.0, 0.5352},
                {133.322, 0.133322, 0.0013595, 0.0193, 1.33322, 0.00133322, 0.0013158, 1.0, 1.0, 0.5352},
                {249.089, 0.249089, 0.00254, 0.0361, 2.49, 0.00249, 0.00246, 1.8682, 1.8682, 1.0}
            };

            // Indices 0 and 1 differ by 3600, as do 2 and 3. Entries that cross between the pairs
            // carry a fixed 1.2, for example [0,2] = 1.2 and [2,0] = 0.8333333333. Fw_StdtoCur and
            // Fw_CurtoStd later rescale that fixed 1.2 by the caller's dMd.
            M_dunitConvert_Fw = new double[4, 4]
            {
                {1.0, 0.00027777777777778, 1.2, 0.00033333333333},
                {3600.0, 1.0, 4320.0, 1.2},
                {0.8333333333, 0.00023148, 1.0, 0.0002777777777778},
                {3000.0, 0.833333333, 3600.0, 1.0}
            };
        }

        /// <summary>
        /// Each instance gets its own current unit set and its own enthalpy table. An object built
        /// here directly does not share its unit choices with the one returned by
        /// GetTELLEZAUnitConvert.
        /// </summary>
        public TELLEZAUnitConvert()
        {
            // The conversions read the m_eUnit* fields of this public set on every call. Changing
            // them takes effect on the next conversion without rebuilding anything.
            m_stuUnit = new StuHDUnit();
            // Indexed like the shared tables, with the source unit as row and the target unit as
            // column. For example, 50 converted from index 1 to index 4 gives 50 * 0.43 = 21.5,
            // and 21.5 from index 4 back to index 1 gives 21.5 * 2.326 = 50.009.
            M_dunitConvert_H = new double[7, 7]
            {
                {1.0, 0.001, 0.000239, 0.00024, 0.00043, 0.3346, 0.10197},
                {1000.0, 1.0, 0.239, 0.24, 0.43, 334.6, 101.97},
                {4186.8, 4.1868, 1.0, 1.0003, 1.8, 1400.7, 426.935},
                {4185.5, 4.1855, 0.9997, 1.0, 1.7994, 1400.27, 426.802},
                {2326.0, 2.326, 0.5556, 0.5557, 1.0, 778.169, 237.186},
                {2.9891, 0.0029891, 0.000714, 0.000714, 0.001285, 1.0, 0.3048},
                {9.8067, 0.0098067, 0.00234, 0.00234, 0.00422, 3.2808, 1.0}
            };

        }
        /// <summary>
        /// 获得单位转换设置界面实例
        /// </summary>
        /// <returns></returns>
        public static TELLEZAUnitConvert GetTELLEZAUnitConvert()
        {
            // The first call creates the instance and stores it, and every later call returns that
            // same object. Unit choices set through it are therefore seen by every caller that
            // goes through this accessor.
            if (m_Istance == null)
            {
                m_Istance = new TELLEZAUnitConvert();
            }
            return m_Istance;
        }

        /// <summary>
        /// 将点由当前单位转换到标准单位
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public bool Pnt_CurtoStd(ref TELLEZAStatuePoint AirPnt)
        {
            // Only the struct form of the point is converted. Its enthalpy and both pressure
            // fields are changed by StuPnt_CurtoStd, then a new point is built from the struct.
            StuHDStaPnt curStuPnt = AirPnt.GetPntStruct();
            StuPnt_CurtoStd(ref curStuPnt);
            // globlePress is handed to the new point as it was, with no pressure conversion.
            // Assigning to the ref parameter makes the caller's variable refer to the rebuilt
            // point.
            AirPnt = new TELLEZAStatuePoint(curStuPnt, AirPnt.globlePress);

            return true;
        }
        /// <summary>
        /// 将点由标准单位转换到当前单位
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public bool Pnt_StdtoCur(ref TELLEZAStatuePoint AirPnt)
        {
            // Mirror of Pnt_CurtoStd: the same three struct fields go through the
            // standard-to-current direction, and the point is rebuilt with the unchanged
            // globlePress.
            StuHDStaPnt curStuPnt = AirPnt.GetPntStruct();
            StuPnt_StdtoCur(ref curStuPnt);
            AirPnt = new TELLEZAStatuePoint(curStuPnt, AirPnt.globlePress);
            return true;
        }

        /// <summary>
        /// 向量从当前单位转换到标准单位
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public bool Vec_CurtoStd(ref TELLEZAStaVec AirVec)
        {
            // A vector is carried in the same struct type as a point, so its enthalpy and pressure
            // differences are scaled by the same factors. The rebuilt vector receives only the
            // converted struct.
            StuHDStaPnt curStuVec = AirVec.GetDisStruct();
            StuPnt_CurtoStd(ref curStuVec);
            AirVec = new TELLEZAStaVec(curStuVec);
            return true;
        }

        /// <summary>
        ///向量从标准单位转换到当前单位
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public bool Vec_StdtoCur(ref TELLEZAStaVec AirVec)
        {
            StuHDStaPnt curStuVec = AirVec.GetDisStruct();
            StuPnt_StdtoCur(ref curStuVec);
            AirVec = new TELLEZAStaVec(curStuVec);
            return true;
        }

        /// <summary>
        /// 将点由当前单位转换到标准单位
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public bool StuPnt_CurtoStd(ref StuHDStaPnt stuAirPnt)
        {
            // Each field is converted independently, so the order of these calls does not change
            // the result. Ps and Pv both use the pressure table, and any other fields of the
            // struct are left as they were.
            H_CurtoStd(ref stuAirPnt.m_dH);
            P_CurtoStd(ref stuAirPnt.m_dPs);
            P_CurtoStd(ref stuAirPnt.m_dPv);
            return true;
        }
        /// <summary>
        /// 将点由标准单位转换到当前单位
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public bool StuPnt_StdtoCur(ref StuHDStaPnt stuAirPnt)
        {
            // Uses exactly the same fields as StuPnt_CurtoStd. A value converted one way and then
            // back returns close to its input, differing only by the rounding of the table
            // factors.
            H_StdtoCur(ref stuAirPnt.m_dH);
            P_StdtoCur(ref stuAirPnt.m_dPs);
            P_StdtoCur(ref stuAirPnt.m_dPv);
            return true;
        }

        /// <summary>
        /// 将负荷由标准单位转换到当前单位
        /// </summary>
        /// <param name="stuLoad"></param>
        /// <returns></returns>
        public bool StuLoad_StdtoCur(ref StuHDLoad stuLoad,ref double dMd)
        {
            // Both heat fields go through the Q table, and m_dW through the W table. m_dFw also
            // depends on dMd, which is passed by ref but only read.
            Q_StdtoCur(ref stuLoad.m_dLHeat);
            Q_StdtoCur(ref stuLoad.m_dTotalHeat);
            Fw_StdtoCur(ref stuLoad.m_dFw,ref dMd);
            W_StdtoCur(ref stuLoad.m_dW);
            return true;
        }
        /// <summary>
        /// 将负荷由当前单位转换到标准单位
        /// </summary>
        /// <returns></returns>
        public bool StuLoad_CurtoStd(ref StuHDLoad stuLoad, ref double dMd)
        {
            // Inverse of StuLoad_StdtoCur, field for field, with the same dMd. A load converted to
            // current units and back with one dMd returns close to its original values.
            Q_CurtoStd(ref stuLoad.m_dLHeat);
            Q_CurtoStd(ref stuLoad.m_dTotalHeat);
            Fw_CurtoStd(ref stuLoad.m_dFw, ref dMd);
            W_CurtoStd(ref stuLoad.m_dW);
            return true;
        }
        /// <summary>
        /// 焓从标准单位到当前单位
        /// </summary>
        /// <returns></returns>
        public bool H_StdtoCur(ref double dH)
        {
            // Direction is set only by argument order, source first. Here the static standard unit
            // is the source and this instance's current unit is the target.
            H_Trans(ref dH, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitH, m_stuUnit.m_eUnitH);
            return true;
        }
        /// <summary>
        /// 焓从当前单位到标准单位
        /// </summary>
        /// <returns></returns>
        public bool H_CurtoStd(ref double dH)
        {
            // Swapping the two unit arguments picks the transposed table entry. That entry is
            // roughly the reciprocal of the one H_StdtoCur uses.
            H_Trans(ref dH, m_stuUnit.m_eUnitH, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitH);            
            return true;
        }
        /// <summary>
        /// 焓差从标准单位到当前单位
        /// </summary>
        /// <returns></returns>
        public bool W_StdtoCur(ref double dW)
        {
            W_Trans(ref dW, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitW, m_stuUnit.m_eUnitW);
            return true;
        }
        /// <summary>
        /// 焓差从当前单位到标准单位
        /// </summary>
        /// <returns></returns>
        public bool W_CurtoStd(ref double dW)
        {
            // Same pattern as the enthalpy methods, but the factor comes from the static W table.
            W_Trans(ref dW, m_stuUnit.m_eUnitW, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitW);
            return true;
        }
        /// <summary>
        /// 热量从标准单位到当前单位
        /// </summary>
        /// <returns></returns>
        public bool Q_StdtoCur(ref double dQ)
        {
            Q_Trans(ref dQ, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitQ, m_stuUnit.m_eUnitQ);
            return true;
        }
        /// <summary>
        /// 热量从当前单位到标准单位
        /// </summary>
        /// <returns></returns>
        public bool Q_CurtoStd(ref double dQ)
        {
            // Used for both heat fields of a load. Source is the current unit and target is the
            // standard unit.
            Q_Trans(ref dQ, m_stuUnit.m_eUnitQ, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitQ);
            return true;
        }
        /// <summary>
        /// 压力从标准单位到当前单位
        /// </summary>
        /// <returns></returns>
        public bool P_StdtoCur(ref double dP)
        {
            P_Trans(ref dP, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitP, m_stuUnit.m_eUnitP);
            return true;
        }
        /// <summary>
        /// 压力从当前单位到标准单位
        /// </summary>
        /// <returns></returns>
        public bool P_CurtoStd(ref double dP)
        {
            // Called for Ps and Pv separately, each with the same current and standard pressure
            // units.
            P_Trans(ref dP, m_stuUnit.m_eUnitP,TELLEZAUnitConvert.m_CstandardUnit.m_eUnitP);
            return true;
        }
        /// <summary>
        /// 将风量从标准单位到当前单位
        /// </summary>
        /// <returns></returns>
        public bool Fw_StdtoCur(ref double dFw,ref double dMd)
        {
            // First the table factor is applied, which carries the fixed 1.2 when crossing between
            // the two unit pairs. The check below looks only at the current unit, not at the
            // standard one.
            Fw_Trans(ref dFw, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitFw, m_stuUnit.m_eUnitFw);
            if (_EnUnit_Fw.em3h_Fw == m_stuUnit.m_eUnitFw || _EnUnit_Fw.em3s_Fw == m_stuUnit.m_eUnitFw)
            {                 
                // Replaces the table's fixed 1.2 by the caller's dMd. For example, a table result
                // of 100 with dMd = 1.0 becomes 100 * 1.2 / 1.0 = 120, while dMd = 1.2 leaves it
                // at 100. A dMd of zero makes the double division give infinity, or NaN when the
                // value is also zero.
                dFw = dFw * (1.2 / dMd);
            }         
            return true;
        }
        /// <summary>
        /// 将风量从当前单位到标准单位
        /// </summary>
        /// <returns></returns>
        public bool Fw_CurtoStd(ref double dFw,ref double dMd)
        {
            // The table factor and the density scaling are both plain multiplications, so applying
            // them in either order gives the same result.
            Fw_Trans(ref dFw, m_stuUnit.m_eUnitFw, TELLEZAUnitConvert.m_CstandardUnit.m_eUnitFw);
            if (_EnUnit_Fw.em3h_Fw == m_stuUnit.m_eUnitFw || _EnUnit_Fw.em3s_Fw == m_stuUnit.m_eUnitFw)
            {
                // Undoes the scaling in Fw_StdtoCur. For example, 120 with dMd = 1.0 becomes 120 *
                // 1.0 / 1.2 = 100.
                dFw = dFw * ( dMd/ 1.2);
            }       
            return true;
        }
        /// <summary>
        /// 对焓进行单位转换
        /// </summary>
        /// <returns></returns>
        public bool H_Trans(ref double dValue, _EnUnit_H eFrom, _EnUnit_H eTo)
        {
            // Scales the value in place by one factor, with the enum integers as row and column.
            // This is the only table read through the instance; the other Trans methods use static
            // tables.
            dValue *= this.M_dunitConvert_H[(int)eFrom, (int)eTo];     
            return true;
        }
        /// <summary>
        /// 对焓差进行转换
        /// </summary>
        /// <returns></returns>
        public bool W_Trans(ref double dValue, _EnUnit_W eFrom, _EnUnit_W eTo)
        {
            // Four W units fill the 4×4 table, and each enum value must be 0 to 3 or the array
            // access throws.
            dValue *= M_dUnitConvert_W[(int)eFrom, (int)eTo];
            return true;
        }

        /// <summary>
        /// 对热量进行转换
        /// </summary>
        /// <returns></returns>
        public bool Q_Trans(ref double dValue, _EnUnit_Q eFrom, _EnUnit_Q eTo)
        {
            // Nine Q units fill the 9×9 table, so each enum value must be 0 to 8.
            dValue *= M_dUnitConvert_Q[(int)eFrom, (int)eTo];
            
            return true;
        }
        /// <summary>
        /// 对压力进行转换
        /// </summary>
        /// <returns></returns>
        public bool P_Trans(ref double dValue, _EnUnit_P eFrom, _EnUnit_P eTo)
        {
            // Ten pressure units fill the 10×10 table, so each enum value must be 0 to 9.
            dValue *= M_dunitConvert_P[(int)eFrom, (int)eTo];
            return true;
        }
        /// <summary>
        /// 对风量进行转换
        /// </summary>
        /// <returns></returns>
        public bool Fw_Trans(ref double dValue, _EnUnit_Fw eFrom, _EnUnit_Fw eTo)
        {
            // Only the table factor is applied here. The dMd adjustment happens in the Std/Cur
            // callers, so calling this method directly skips it.
            dValue *= M_dunitConvert_Fw[(int)eFrom, (int)eTo];
            return true;
        }
        

        /// <summary>
        /// 得到焓的字符串表述
        /// </summary>
        /// <param name="eUnitH">焓单位</param>
        /// <returns>焓的字符串表述</returns>
        public string GetHstr(_EnUnit_H eUnitH)
        {
            // Starts empty, so a value that matches no case below, such as an integer cast to the
            // enum, returns "" rather than throwing.
            string str = "";
            switch (eUnitH)
            { 
                case _EnUnit_H.eJkg_H:
                    str = "j/kg.DryAir";
                    break;
                case _EnUnit_H.ekJkg_H:
                    str = "kj/kg.DryAir";
                    break;
                case _EnUnit_H.ekCalkg_H:
                    str = "Kcal/kg.DryAir";
                    break;
                case _EnUnit_H.ekCal15kg_H:
                    str = "Kcal15/kg.DryAir";
                    break;
                case _EnUnit_H.eBtulb_H:
                    str = "Btu/lb.DryAir";
                    break;
                case _EnUnit_H.eftlbf_lb_H:
                    str = "ft*lbf/kg.DryAir";
                    break;
                case _EnUnit_H.ekgfm_kg_H:
                    str = "kgf*m/kg.DryAir";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 由焓差单位得到字符串表述
        /// </summary>
        /// <param name="eUnitW">焓差单位</param>
        /// <returns>焓差字符串</returns>
        public string GetWstr(_EnUnit_W eUnitW)
        {
            string str = "";
            switch (eUnitW)
            { 
                case _EnUnit_W.ekgh_W:
                    str = "kg/h.DryAir";
                    break;
                case _EnUnit_W.egh_W:
                    str = "g/h.DryAir";
                    break;
                case _EnUnit_W.ekgs_W:
                    str = "kg/s.DryAir";
                    break;
                case _EnUnit_W.egs_W:
                    str = "g/s.DryAir";
                    break;
            }
            return str;
        }
        /// <summary>
        /// 得到对应热量的字符串表述
        /// </summary>
        /// <param name="eUnitQ">热量单位</param>
        /// <returns>热量字符串</returns>
        public string GetQstr(_EnUnit_Q eUnitQ)
        {
            // Nine cases here, the same as the size of the Q table.
            string str = "";
            switch (eUnitQ)
            {
                case _EnUnit_Q.eW_Q:
                    str = "W";
                    break;
                case _EnUnit_Q.ekW_Q:
                    str = "kW";
                    break;
                case _EnUnit_Q.ekgfm_s_Q:
                    str = "kgf*m/s";
                    break;
                case _EnUnit_Q.eH_Q:
                    str = "Hp";
                    break;
                case _EnUnit_Q.eft_Lbfs_Q:
                    str = "ft*Lbf/s";
                    break;
                case _EnUnit_Q.eHp_Q:
                    str = "Hp(l)";
                    break;
                case _EnUnit_Q.eCals_Q:
                    str = "Cal/s";
                    break;
                case _EnUnit_Q.ekCalh_Q:
                    str = "kCal/h";
                    break;
                case _EnUnit_Q.eBTUh_Q:
                    str = "Btu/h";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 得到压力的字符串表述
        /// </summary>
        /// <param name="eUnitP">压力单位</param>
        /// <returns>压力字符串</returns>
        public string GetPstr(_EnUnit_P eUnitP)
        {
            // Ten cases, matching the 10×10 pressure table.
            string str = "";
            switch (eUnitP)
            {
                case _EnUnit_P.ePa_P:
                    str = "Pa";
                    break;
                case _EnUnit_P.ekPa_P:
                    str = "kPa";
                    break;
                case _EnUnit_P.ekgfcm2_P:
                    str = "kgf/cm2";
                    break;
                case _EnUnit_P.elbfin2_P:
                    str = "psi";
                    break;
                case _EnUnit_P.emBar_P:
                    str = "mbar";
                    break;
                case _EnUnit_P.eBar_P:
                    str = "Bar";
                    break;
                case _EnUnit_P.eatm_P:
                    str = "atm";
                    break;
                case _EnUnit_P.etorr_P:
                    str = "Torr";
                    break;
                case _EnUnit_P.emmHg_P:
                    str = "mmHg";
                    break;
                case _EnUnit_P.einH2O_P:
                    str = "inH2O";
                    break;
            }
            return str;
        }
        /// <summary>
        /// 得到风量的字符串表述
        /// </summary>
        /// <param name="eUnitQ">风量单位</param>
        /// <returns>热量字符串</returns>
        public string GetFwstr(_EnUnit_Fw eUnitFw)
        {
            string str = "";
            switch (eUnitFw)
            {
                case _EnUnit_Fw.em3h_Fw:
                    str = "m3/h";
                    break;
                case _EnUnit_Fw.em3s_Fw:
                    str = "m3/s";
                    break;
                case _EnUnit_Fw.ekgh_Fw:
                    str = "kg/h";
                    break;
                case _EnUnit_Fw.ekgs_Fw:
                    str = "kg/s";
                    break;
            }
            return str;
        }
        /// <summary>
        /// 得到对应温度的字符串表述
        /// </summary>
        /// <param name="eUnitT">温度单位</param>
        /// <returns>温度字符串</returns>
        public string GetTstr(_EnUnit_T eUnitT)
        {
            // Only one unit has a label, so any other value returns "".
            string str = "";
            switch (eUnitT)
            {
                case _EnUnit_T.eOc_T:
                    str = "℃";
                    break;
            }
            return str;
        }
        /// <summary>
        /// 得到对应流量的字符串表述
        /// </summary>
        /// <param name="eUnitD">流量单位</param>
        /// <returns>流量字符串</returns>
        public string GetDstr(_EnUnit_D eUnitD)
        {
            string str = "";
            switch (eUnitD)
            {
                case _EnUnit_D.egkgdry_D:
                    str = "kg/DryAir";
                    break;
            }
            return str;
        }
        /// <summary>
        /// 得到对应密度的单位
        /// </summary>
        /// <param name="eUnitDen"></param>
        /// <returns></returns>
        public string GetDenstr(_EnUnit_Den eUnitDen)
        {
            string str = "";
            switch (eUnitDen)
            {
                case _EnUnit_Den.ekgm3_Den:
                    str = "kg/m3";
                    break;
            }
            return str;
        }
        /// <summary>
        /// 得到对应精度的字符串表述
        /// </summary>
        /// <param name="ePreci">精度量</param>
        /// <returns>精度字符串</returns>
        public string GetPrecistr(_EnPrecision ePreci)
        {
            // Each label is the decimal step for its precision level, from "1" down to "0.00001".
            string str = "";
            switch (ePreci)
            {
                case _EnPrecision.ePre0:
                    str = "1";
                    break;
                case _EnPrecision.ePre_1:
                    str = "0.1";
                    break;
                case _EnPrecision.ePre_01:
                    str = "0.01";
                    break;
                case _EnPrecision.ePre_001:
                    str = "0.001";
                    break;
                case _EnPrecision.ePre_0001:
                    str = "0.0001";
                    break;
                case _EnPrecision.ePre_00001:
                    str = "0.00001";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 得到当前焓值的字符串表述
        /// </summary>
        /// <returns>当前焓值的字符串表述</returns>
        public string GetCurHstr()
        {
            // The Cur getters read m_stuUnit at call time, so their labels follow the latest unit
            // choice.
            return this.GetHstr(m_stuUnit.m_eUnitH);
        }
        /// <summary>
        /// 得到当前焓差的字符串表述
        /// </summary>
        /// <returns>当前焓值的字符串表述</returns>
        public string GetCurWstr()
        {
            return this.GetWstr(m_stuUnit.m_eUnitW);
        }
        /// <summary>
        /// 得到当前热量的字符串表述
        /// </summary>
        /// <returns>当前热量的字符串表述</returns>
        public string GetCurQstr()
        {
            return this.GetQstr(m_stuUnit.m_eUnitQ);
        }
        /// <summary>
        /// 得到当前压力的字符串表述
        /// </summary>
        /// <returns>当前压力的字符串表述</returns>
        public string GetCurPstr()
        {
            return this.GetPstr(m_stuUnit.m_eUnitP);
        }
        /// <summary>
        /// 得到当前风量的字符串表述
        /// </summary>
        /// <returns>当前风量的字符串表述</returns>
        public string GetCurFwstr()
        {
            return this.GetFwstr(m_stuUnit.m_eUnitFw);
        }
        /// <summary>
        /// 得到焓值系列的字符串数组
        /// </summary>
        /// <param name="strArr">存储焓值系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetHstrArr(ref List<string> strArr)
        {
            // The list is cleared first, so repeated calls replace its contents instead of
            // appending. The order of the Add calls fixes the position of each label; seven
            // entries here match the 7×7 enthalpy table. A null list throws at Clear.
            strArr.Clear();
            strArr.Add(this.GetHstr(_EnUnit_H.eJkg_H));
            strArr.Add(this.GetHstr(_EnUnit_H.ekJkg_H));
            strArr.Add(this.GetHstr(_EnUnit_H.ekCalkg_H));
            strArr.Add(this.GetHstr(_EnUnit_H.ekCal15kg_H));
            strArr.Add(this.GetHstr(_EnUnit_H.eBtulb_H));
            strArr.Add(this.GetHstr(_EnUnit_H.eftlbf_lb_H));
            strArr.Add(this.GetHstr(_EnUnit_H.ekgfm_kg_H));
            return true;
        }
        /// <summary>
        /// 得到焓差系列的字符串数组
        /// </summary>
        /// <param name="strArr">存储焓值系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetWstrArr(ref List<string> strArr)
        {
            // Four entries, the same number as the W table dimension.
            strArr.Clear();
            strArr.Add(this.GetWstr(_EnUnit_W.ekgh_W));
            strArr.Add(this.GetWstr(_EnUnit_W.egh_W));
            strArr.Add(this.GetWstr(_EnUnit_W.ekgs_W));
            strArr.Add(this.GetWstr(_EnUnit_W.egs_W));
            return true;
        }
        /// <summary>
        /// 获得热量的单位系列的字符串数组
        /// </summary>
        /// <param name="strArr">用于存储热量的单位系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetQstrArr(ref List<string> strArr)
        {
            // Nine entries, matching the dimension of the Q table.
            strArr.Clear();
            strArr.Add(this.GetQstr(_EnUnit_Q.eW_Q));
            strArr.Add(this.GetQstr(_EnUnit_Q.ekW_Q));
            strArr.Add(this.GetQstr(_EnUnit_Q.ekgfm_s_Q));
            strArr.Add(this.GetQstr(_EnUnit_Q.eH_Q));
            strArr.Add(this.GetQstr(_EnUnit_Q.eft_Lbfs_Q));
            strArr.Add(this.GetQstr(_EnUnit_Q.eHp_Q));
            strArr.Add(this.GetQstr(_EnUnit_Q.eCals_Q));
            strArr.Add(this.GetQstr(_EnUnit_Q.ekCalh_Q));
            strArr.Add(this.GetQstr(_EnUnit_Q.eBTUh_Q));
            return true;
        }
        /// <summary>
        /// 得到对应压力的单位系列的字符串数组
        /// </summary>
        /// <param name="strArr">用于存储压力的单位系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetPstrArr(ref List<string> strArr)
        {
            // Ten entries, matching the pressure table. The two labels in the last block but one
            // map to the identical rows 7 and 8.
            strArr.Clear();
            strArr.Add(this.GetPstr(_EnUnit_P.ePa_P));
            strArr.Add(this.GetPstr(_EnUnit_P.ekPa_P));
            strArr.Add(this.GetPstr(_EnUnit_P.ekgfcm2_P));
            strArr.Add(this.GetPstr(_EnUnit_P.elbfin2_P));
            strArr.Add(this.GetPstr(_EnUnit_P.emBar_P));
            strArr.Add(this.GetPstr(_EnUnit_P.eBar_P));
            strArr.Add(this.GetPstr(_EnUnit_P.eatm_P));
            strArr.Add(this.GetPstr(_EnUnit_P.etorr_P));
            strArr.Add(this.GetPstr(_EnUnit_P.emmHg_P));
            strArr.Add(this.GetPstr(_EnUnit_P.einH2O_P));
            return true;
        }
        /// <summary>
        /// 得到对应风量的单位系列的字符串数组
        /// </summary>
        /// <param name="strArr">用于存储风量的单位系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetFwstrArr(ref List<string> strArr)
        {
            // Four entries, matching the airflow table. The first two are the volume units that
            // trigger the dMd rescaling.
            strArr.Clear();
            strArr.Add(this.GetFwstr(_EnUnit_Fw.em3h_Fw));
            strArr.Add(this.GetFwstr(_EnUnit_Fw.em3s_Fw));
            strArr.Add(this.GetFwstr(_EnUnit_Fw.ekgh_Fw));
            strArr.Add(this.GetFwstr(_EnUnit_Fw.ekgs_Fw));

            return true;
        }
        /// <summary>
        /// 获得温度系列的单位系列的字符串数组
        /// </summary>
        /// <param name="strArr">用于存储温度的单位系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetTstrArr(ref List<string> strArr)
        {
            // The temperature, flow and density lists each hold a single entry, because each of
            // their label lookups has only one case.
            strArr.Clear();
            strArr.Add(this.GetTstr(_EnUnit_T.eOc_T));
            return true;
        }
        /// <summary>
        /// 获得流量系列的单位系列的字符串数组
        /// </summary>
        /// <param name="strArr">用于存储流量的单位系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetDstrArr(ref List<string> strArr)
        {
            strArr.Clear();
            strArr.Add(this.GetDstr(_EnUnit_D.egkgdry_D));
            return true;
        }
        /// <summary>
        /// 获得密度的系列的单位系列的字符串数组
        /// </summary>
        /// <param name="strArr">密度的系列的单位系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetDenstrArr(ref List<string> strArr)
        {
            strArr.Clear();
            strArr.Add(this.GetDenstr(_EnUnit_Den.ekgm3_Den));

            return true;
        }
        /// <summary>
        /// 获得精度系列的单位系列的字符串数组
        /// </summary>
        /// <param name="strArr">用于存储精度的单位系列的字符串数组</param>
        /// <returns>成功</returns>
        public bool GetPrecistrArr(ref List<string> strArr)
        {
            strArr.Clear();
            // Six levels, listed from coarsest to finest.
            strArr.Add(this.GetPrecistr(_EnPrecision.ePre0));
            strArr.Add(this.GetPrecistr(_EnPrecision.ePre_1));
            strArr.Add(this.GetPrecistr(_EnPrecision.ePre_01));
            strArr.Add(this.GetPrecistr(_EnPrecision.ePre_001));
            strArr.Add(this.GetPrecistr(_EnPrecision.ePre_0001));
            strArr.Add(this.GetPrecistr(_EnPrecision.ePre_00001));
            return true;
        }

        /// <summary>
        /// 根据当前的
        /// </summary>
        /// <param name="stuUnit"></param>
        /// <returns></returns>
        public string WriteUnitSet(ref StuHDUnit stuUnit)
        {
            string strKey = string.Empty;
            // The first term is an int added to a string, which C# turns into string
            // concatenation, so the result is five digits in the order H, P, Q, Fw, W. For
            // example, H=1, P=3, Q=0, Fw=2, W=1 gives "13021". The T, D and Den units and the
            // precision arrays are not stored. stuUnit is only read.
            strKey = (int)(stuUnit.m_eUnitH) + ((int)(stuUnit.m_eUnitP)).ToString() +
                       ((int)(stuUnit.m_eUnitQ)).ToString() + ((int)(stuUnit.m_eUnitFw)).ToString() +
                       ((int)(stuUnit.m_eUnitW)).ToString();

            return strKey;
        }

        public StuHDUnit ReadUNitSet(string StrKey)
        {
            StuHDUnit stuTem = new StuHDUnit();

            // Subtracting '0' from each character gives its digit value, so this only reads keys
            // in the layout WriteUnitSet produces with single-digit unit values. A key shorter
            // than five characters throws IndexOutOfRangeException, characters past the fifth are
            // ignored, and the results are cast to the enums without a range check. Fields not
            // read from the key keep their freshly constructed values.
            stuTem.m_eUnitH = (_EnUnit_H)(StrKey[0] - '0');
            stuTem.m_eUnitP = (_EnUnit_P)(StrKey[1] - '0');
            stuTem.m_eUnitQ = (_EnUnit_Q)(StrKey[2] - '0');
            stuTem.m_eUnitFw = (_EnUnit_Fw)(StrKey[3] - '0');
            stuTem.m_eUnitW = (_EnUnit_W)(StrKey[4] - '0');


            return stuTem;
        }

        /// <summary>
        /// 用于获取字符串表示单位集合内容，
        /// </summary>
        /// <param name="sHhead"></param>
        /// <param name="sWhead"></param>
        /// <param name="sQhead"></param>
        /// <param name="sPhead"></param>
        /// <param name="sFwhead"></param>
        /// <returns></returns>
        public string OutPutUnitString(string sHhead="", string sWhead="",string sQhead="",string sPhead="", string sFwhead="")
        {
            // Each non-empty header adds "header:label" for the current unit of its quantity, and
            // the parts are joined with no separator. For example, headers "H" and "P" give "H:" +
            // H label + "P:" + P label. Null or empty headers are skipped, so with no headers the
            // result is "".
            string strStation = "", sHType="",sWType="",sQtype="",sPtype="",sFwType="";

            if (!string.IsNullOrEmpty(sHhead))
            {
                sHType = sHhead + ":" +  GetCurHstr();

            }
            if (!string.IsNullOrEmpty(sWhead))
            {
                sWType = sWhead + ":" + this.GetCurWstr();
            }
            if (!string.IsNullOrEmpty(sQhead))
            {
                sQtype = sQhead + ":" +GetCurQstr();
            }
            if (!string.IsNullOrEmpty(sPhead))
            {
                sPtype = sPhead + ":" + GetCurPstr();
            }
            if (!string.IsNullOrEmpty(sFwhead))
            {
                sFwType = sFwhead + ":" + this.GetCurFwstr();
            }

            strStation = sHType + sWType + sQtype + sPtype + sFwType;

            return strStation;
        }
        /// <summary>
        /// 得到当前温度的字符串表述
        /// </summary>
        /// <returns>当前温度的字符串表述</returns>
        public string GetCurTstr()
        {
            // Only eOc_T has a label, so any other current temperature unit gives "".
            return this.GetTstr(m_stuUnit.m_eUnitT);
        }
        /// <summary>
        /// 得到当前流量的字符串表述
        /// </summary>
        /// <returns>当前流量的字符串表述</returns>
        public string GetCurDstr()
        {
            return this.GetDstr(m_stuUnit.m_eUnitD);
        }
        /// <summary>
        /// 得到当前密度的字符串表述
        /// </summary>
        /// <returns>当前密度的字符串表述</returns>
        public string GetCurDenstr()
        {
            return this.GetDenstr(m_stuUnit.m_eUnitDen);
        }
        /// <summary>
        /// 获得当前焓数字的精度
        /// </summary>
        /// <returns>当前焓数字的精度</returns>
        public int GetCurHPreci()
        {
            // Each quantity keeps one precision entry per unit, indexed by the current unit's
            // integer value. For example, if m_eUnitH is 2, the result is m_arPrecisionH[2] cast
            // to int. An array shorter than the enum range throws here.
            return (int)m_stuUnit.m_arPrecisionH[(int)m_stuUnit.m_eUnitH];
        }
        /// <summary>
        ///  获得当前压力数字的精度
        /// </summary>
        /// <returns>当前压力数字的精度</returns>
        public int GetCurPPreci()
        {
            return (int)m_stuUnit.m_arPrecisionP[(int)m_stuUnit.m_eUnitP];
        }
        /// <summary>
        /// 得到当前热量的精度字符串表述
        /// </summary>
        /// <returns>当前热量的精度字符串表述</returns>
        public int GetCurQPreci()
        {
            return (int)m_stuUnit.m_arPrecisionQ[(int)m_stuUnit.m_eUnitQ];
        }
        /// <summary>
        /// 得到当前焓差的精度字符串表述
        /// </summary>
        /// <returns>当前焓差的精度字符串表述</returns>
        public int GetCurWPreci()
        {
            return (int)m_stuUnit.m_arPrecisionW[(int)m_stuUnit.m_eUnitW];
        }
        /// <summary>
        /// 得到当前风量的精度字符串表述
        /// </summary>
        /// <returns>当前风量的精度字符串表述</returns>
        public int GetCurFwPreci()
        {
            // Reads the entry for the current airflow unit. Switching between the volume and mass
            // units can therefore change the precision shown.
            return (int)m_stuUnit.m_arPrecisionFw[(int)m_stuUnit.m_eUnitFw];
        }
        /// <summary>
        /// 获得当前温度的精度数字
        /// </summary>
        /// <returns>当前温度的精度数字</returns>
        public int GetCurTPreci()
        {
            return (int)m_stuUnit.m_arPrecisionT[(int)m_stuUnit.m_eUnitT];
        }
        /// <summary>
        /// 获得当前流量的精度数字
        /// </summary>
        /// <returns>当前流量的精度数字</returns>
        public int GetCurDPreci()
        {
            return (int)m_stuUnit.m_arPrecisionD[(int)m_stuUnit.m_eUnitD];
        }
        /// <summary>
        /// 得到当前密度的精度字符串表述的精度
        /// </summary>
        /// <returns>当前密度的精度数据</returns>
        public int GetCurDenPreci()
        {
            // Density has a single unit, so this normally reads the slot at that unit's integer
            // value.
            return (int)m_stuUnit.m_arPrecisionDen[(int)m_stuUnit.m_eUnitDen];
        }
    }
}
