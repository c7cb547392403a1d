/*
 * Adds an upper bound, fixed at construction, to Data; MaxValue is only stored and exposed, and no
 * setter here compares Value against it.
 */
using System;

namespace drateren.Common
{
    /// <summary>
    /// 带最大值的内存数据
    /// </summary>
    [Serializable]
    public class DataValue<T> : Data<T>
    {
        /// <summary>
        /// 最大值
        /// </summary>
        private readonly T _maxValue;

        public DataValue(int address, T maxValue) : base(address)
        {
            _maxValue = maxValue;
        }

        public T MaxValue
        {
            get { return this._maxValue; }
        }
    }
}
