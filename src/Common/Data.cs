/*
 * Pairs an offset fixed at construction with a value of type T that can be read and replaced
 * freely; nothing here reads or writes memory or checks the value's range.
 */
using System;

namespace drateren.Common
{
    /// <summary>
    /// 内存数据: 相对球员基地址的偏移和读到的值
    /// </summary>
    [Serializable]
    public class Data<T>
    {
        /// <summary>
        /// 偏移地址
        /// </summary>
        private readonly int _address;

        /// <summary>
        /// 值
        /// </summary>
        private T _value;

        public Data(int address)
        {
            _address = address;
        }

        public int Address
        {
            get { return this._address; }
        }

        public T Value
        {
            get { return this._value; }
            set { this._value = value; }
        }
    }
}
