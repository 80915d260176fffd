/*
 * Holds one value for LL<T>, along with ordinary Previous/Next links and optional
 * DetourPrevious/DetourNext links that IsReachableFromFirstNode prefers when walking.
 */
using System;

namespace KeyingToolUtilities
{
	public class LLNode<T> : IDisposable
	{
        private LLNode<T> m_previous;
        private LLNode<T> m_next; 
		private LLNode<T> m_detourPrevious;
		private LLNode<T> m_detourNext;
		private T m_value;

        public LLNode<T> Next
		{
			get
			{
				return this.m_next;
			}
			set
			{
				this.m_next = value;
			}
		}

        public LLNode<T> Previous
		{
			get
			{
				return this.m_previous;
			}
			set
			{
				this.m_previous = value;
			}
		}

        public LLNode<T> DetourNext
		{
			get
			{
                return this.m_detourNext;
			}
			set
			{
				// A detour equal to the current Next is stored as null, so a detour is kept only
				// when it differs from the ordinary link at the time it is set.
				if (value == m_next)
				{
					m_detourNext = null;
				}
				else
				{
					this.m_detourNext = value;
				}
			}
		}

        public LLNode<T> DetourPrevious
		{
			get
			{
                return this.m_detourPrevious;
			}
			set
			{
				if (value == m_previous)
				{
					m_detourPrevious = null;
				}
				else
				{
					this.m_detourPrevious = value;
				}
			}
		}

		public T Value
		{
			get
			{
				return this.m_value;
			}
			set
			{
				this.m_value = value;
			}
		}

		/// <summary>
		/// Clears only the ordinary links; the value and both detour links stay.
		/// </summary>
		public void Dispose()
		{
			m_previous = null;
			m_next = null;
		}

    }
}
