using System;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Event arguments that carry one value of type T in Data.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        private readonly T m_data;

        public EventArgs(T data)
        {
            m_data = data;
        }

        public T Data
        {
            get { return m_data; }
        }
    }
}
