/*
 * Holds either an ordinary double or one of two unbounded markers, eMax and eMin, so that ratios
 * and other arithmetic can carry a division by zero as a signed infinity. Arithmetic methods come
 * in pairs: the plain form works on a copy of the struct and returns it, and the Equal form
 * changes this instance and returns a copy. Comparisons order eMin below every number and eMax
 * above every number.
 */
namespace WelviVio.HVAC.CaleData
{
    public struct HSTHDAS
    {
        /// <summary>
        /// Both fields keep their defaults, so the result is the number 0 with type eValue, because
        /// eValue is the enum's zero member.
        /// </summary>
        public HSTHDAS()
        {
        }
        /// <summary>
        /// Stores dQ and then divides by dW in place. For example, (6, 2) gives 3, while (5, 0)
        /// gives eMax and (0, 0) or (-5, 0) give eMin, because a zero divisor picks the marker from
        /// the sign of dQ.
        /// </summary>
        public HSTHDAS(double dQ, double dW)
        {
            this.m_dValue = dQ;
            this.DivideEqual(dW);
        }
        /// <summary>
        /// Takes the H distance between the two points over their D distance divided by 1000. When
        /// the D distance is zero, the result becomes eMax or eMin, following the sign of the H
        /// distance.
        /// </summary>
        public HSTHDAS(TELLEZAStatuePoint pntFrom, TELLEZAStatuePoint pntTo)
            : this(pntFrom.GetDisHto(pntTo), pntFrom.GetDisDto(pntTo) / 1000.0)
        {
        }
        public HSTHDAS(double dValue)
        {
            this.m_dValue = dValue;
        }
        public enum _EnHDASType
        {
            eValue = 0,
            eMax = 1,
            eMin = 2,
        }
        /// <summary>
        /// Besides storing the number, it also resets the type to eValue, so a former eMax or eMin
        /// becomes an ordinary number.
        /// </summary>
        public void SetValue(double dValue)
        {
            this.m_dValue = dValue;
            this.m_enType = _EnHDASType.eValue;
        }

        public void SetType(_EnHDASType eASType)
        {
            this.m_enType = eASType;
        }

        public bool IsValue()
        {
            return this.m_enType == _EnHDASType.eValue;
        }

        public double GetValue()
        {
            return this.m_dValue;
        }

        /// <summary>
        /// This method hides object.GetType, so calling GetType on an HSTHDAS returns the enum
        /// rather than the runtime type.
        /// </summary>
        public _EnHDASType GetType()
        {
            return this.m_enType;
        }
        /// <summary>
        /// The text for eMax and eMin comes only from the string table. A number gets a table
        /// prefix followed by fixed-point formatting, for example 12.34 with nPrecision 1 is
        /// written as "12.3".
        /// </summary>
        public string OutputString(int nPrecision=1)
        {
            string text = string.Empty;
            switch (this.m_enType)
            {
                case HSTHDAS._EnHDASType.eMax:
                    text = StringTable.GetString(34330);
                    break;
                case HSTHDAS._EnHDASType.eMin:
                    text = StringTable.GetString(34338);
                    break;
                case HSTHDAS._EnHDASType.eValue:
                    text = StringTable.GetString(34346) + this.m_dValue.ToString("F" + nPrecision);
                    break;
            }
            return text;
        }

        /// <summary>
        /// When the types differ, eMax is never less and eMin is always less. Otherwise the answer
        /// depends on whether the argument is eMax or eMin.
        /// </summary>
        public bool LessThan(HSTHDAS HDASValue)
        {
            if (m_enType != HDASValue.GetType())
            {
                if (HSTHDAS._EnHDASType.eMax == this.m_enType)
                {
                    return false;
                }
                if (HSTHDAS._EnHDASType.eMin == this.m_enType)
                {
                    return true;
                }
                if (HDASValue.GetType() == HSTHDAS._EnHDASType.eMax)
                {
                    return true;
                }
                if (HDASValue.GetType() == HSTHDAS._EnHDASType.eMin)
                {
                    return false;
                }
                return this.m_dValue < HDASValue.GetValue();
            }
            else
            {
                // Two markers of the same kind are never less than each other. Two numbers compare
                // with a strict < and no tolerance.
                switch (this.m_enType)
                {
                    case HSTHDAS._EnHDASType.eMax:
                    case HSTHDAS._EnHDASType.eMin:
                        return false;
                    default:
                        return this.m_dValue < HDASValue.GetValue();
                }
            }
        }

        public bool MoreThan(HSTHDAS HDASValue)
        {
            // Because EqualValue uses a tolerance and LessThan does not, two numbers within
            // PRECISION3 of each other that differ slightly count as less in one direction and as
            // neither less nor more in the other.
            return !LessThan(HDASValue) && !EqualValue(HDASValue);
        }

        public bool EqualValue(HSTHDAS HDASValue)
        {
            // Markers are equal only to a marker of the same kind. Numbers are equal when they
            // differ by no more than PRECISION3.
            if (this.m_enType != HSTHDAS._EnHDASType.eValue)
            {
                return HDASValue.GetType() == this.m_enType;
            }
            return HDASValue.GetType() == this.m_enType && TELLEZACalUtility.EQUAL(HDASValue.GetValue(), this.m_dValue, TELLEZAPrecision.PRECISION3);
        }

        public bool NotEqualValue(HSTHDAS HDASValue)
        {
            return !EqualValue(HDASValue);
        }

        public HSTHDAS AddValue(double dValue)
        {
            // Assigning this copies the struct, so the receiver stays unchanged and only the
            // returned copy is modified.
            HSTHDAS result = this;
            if (result.GetType() == HSTHDAS._EnHDASType.eValue)
            {
                result.SetValue(result.GetValue() + dValue);
            }
            return result;
        }

        public HSTHDAS AddEqual(double dValue)
        {
            // Adding to eMax or eMin leaves the marker as it is.
            if (this.m_enType == HSTHDAS._EnHDASType.eValue)
            {
                this.m_dValue += dValue;
            }
            return this;
        }

        public HSTHDAS Minus(double dValue)
        {
            HSTHDAS result = this;
            if (result.GetType() == HSTHDAS._EnHDASType.eValue)
            {
                result.SetValue(result.GetValue() - dValue);
            }
            return result;
        }

        public HSTHDAS MinusEqual(double dValue)
        {
            if (this.m_enType == HSTHDAS._EnHDASType.eValue)
            {
                this.m_dValue -= dValue;
            }
            return this;
        }

        public HSTHDAS Multiply(double dValue)
        {
            HSTHDAS result = this;
            // A factor within PRECISION9 of zero makes the result the number 0 even when the
            // receiver was eMax or eMin, because SetValue also resets the type.
            if (TELLEZACalUtility.EQUAL(dValue, 0.0, TELLEZAPrecision.PRECISION9))
            {
                result.SetValue(0.0);
            }
            else if (result.GetType() == HSTHDAS._EnHDASType.eValue)
            {
                result.SetValue(result.GetValue() * dValue);
            }
            return result;
        }

        public HSTHDAS MultiplyEqual(double dValue)
        {
            // Unlike Multiply, a zero factor here clears only m_dValue and keeps the current type,
            // so eMax stays eMax.
            if (TELLEZACalUtility.EQUAL(dValue, 0.0, TELLEZAPrecision.PRECISION9))
            {
                this.m_dValue = 0.0;
            }
            else if (this.m_enType == HSTHDAS._EnHDASType.eValue)
            {
                this.m_dValue *= dValue;
            }
            return this;
        }

        public HSTHDAS Divide(double dValue)
        {
            HSTHDAS result = this;
            // Dividing a number by zero turns it into eMax when it is positive and into eMin
            // otherwise. Markers pass through unchanged.
            if (TELLEZACalUtility.EQUAL(dValue, 0.0, TELLEZAPrecision.PRECISION9))
            {
                if (result.GetType() == HSTHDAS._EnHDASType.eValue)
                {
                    result.SetType(result.GetValue() > 0.0 ? HSTHDAS._EnHDASType.eMax : HSTHDAS._EnHDASType.eMin);
                }
            }
            else if (result.GetType() == HSTHDAS._EnHDASType.eValue)
            {
                result.SetValue(result.GetValue() / dValue);
            }
            return result;
        }

        public HSTHDAS DivideEqual(double dValue)
        {
            // A zero divisor sets the type from the sign of m_dValue even when this is already a
            // marker. This is how the two-argument constructor produces its markers.
            if (TELLEZACalUtility.EQUAL(dValue, 0.0, TELLEZAPrecision.PRECISION9))
            {
                this.m_enType = ((this.m_dValue > 0.0) ? HSTHDAS._EnHDASType.eMax : HSTHDAS._EnHDASType.eMin);
            }
            else if (this.m_enType == HSTHDAS._EnHDASType.eValue)
            {
                this.m_dValue /= dValue;
            }
            return this;
        }
        /// <summary>
        /// Negation flips the sign of a number and swaps eMax with eMin.
        /// </summary>
        public HSTHDAS Minus()
        {
            HSTHDAS result = this;
            if (result.GetType() != HSTHDAS._EnHDASType.eValue)
            {
                if (HSTHDAS._EnHDASType.eMax == result.GetType())
                {
                    result.SetType(HSTHDAS._EnHDASType.eMin);
                }
                else
                {
                    result.SetType(HSTHDAS._EnHDASType.eMax);
                }
            }
            else
            {
                result.SetValue(-result.GetValue());
            }
            return result;
        }
        private double m_dValue;

        private HSTHDAS._EnHDASType m_enType;
    }
}
