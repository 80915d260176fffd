/*
 * Keeps a doubly linked list of caller-visible LLNode objects, with the two ends tracked in
 * m_first and m_last, and exposes it through the generic collection interface. Adds by value wrap
 * the item in a new node and pass it to the node overload, so all link rewiring happens in
 * AddFirst, AddLast, AddBefore and AddAfter. Removal goes through Unlink, which repairs the
 * neighbours and end pointers before disposing the node; RemoveChain and Clear walk Next links and
 * call it for each node. Find, Count and enumeration follow Next from m_first, while
 * IsReachableFromFirstNode follows DetourNext wherever a node has one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace KeyingToolUtilities
{
	public class LL<T> : System.Collections.Generic.ICollection<T>, System.Collections.ICollection
	{
		/// <summary>
		/// Head and tail of the Next chain; both are null while the list is empty.
		/// </summary>
		private LLNode<T> m_first = null;
        private LLNode<T> m_last = null;

		/// <summary>
		/// Links node ahead of the current head. Count walks the chain after linking, so a result
		/// of 1 means the list was empty before, and the new node also becomes the tail.
		/// </summary>
		public void AddFirst(LLNode<T> node)
		{
		    if (m_first != null)
			{
				m_first.Previous = node;
				node.Next = m_first;
			}
			m_first = node;

			if (Count == 1)
			{
				m_last = m_first;
			}
		}

        public void AddFirst(T item)
        {
			LLNode<T> node = new LLNode<T>();
			node.Value = item;
            AddFirst(node);
        }

		/// <summary>
		/// Inserts newNode just before node. When node is the head, the work is passed to AddFirst
		/// so that m_first moves. node must already be in this list, because its Previous is
		/// rewired here.
		/// </summary>
		public void AddBefore(LLNode<T> node, LLNode<T> newNode)
		{
			if (node.Equals(m_first))
			{
				AddFirst(newNode);
				return;
			}

			// newNode is linked to both neighbours first, so node.Previous still names the old
			// predecessor when it is read on the next lines.
			newNode.Previous = node.Previous;
			newNode.Next = node;

			if(node.Previous != null)
			{
				node.Previous.Next = newNode;
			}
			node.Previous = newNode;
		}

        public void AddBefore(LLNode<T> node, T item)
        {
			LLNode<T> newNode = new LLNode<T>();
			newNode.Value = item;
            AddBefore(node, newNode);
        }

		/// <summary>
		/// Mirrors AddBefore. When node is the tail, the work goes through AddLast so that m_last
		/// follows the new node.
		/// </summary>
		public void AddAfter(LLNode<T> node, LLNode<T> newNode)
		{
			if (node.Equals(m_last))
			{
				AddLast(newNode);
				return;
			}

			newNode.Previous = node;
			newNode.Next = node.Next;

			if(node.Next != null)
			{
				node.Next.Previous = newNode;
			}
			node.Next = newNode;
		}

        public void AddAfter(LLNode<T> node, T item)
        {
			LLNode<T> newNode = new LLNode<T>();
			newNode.Value = item;
            AddAfter(node, newNode);
        }

		public void AddLast(LLNode<T> node)
		{
			if(m_last != null)
			{
				m_last.Next = node;
				node.Previous = m_last;
			}
			m_last = node;

			// m_first is still null only when the list was empty; the new node then is also the
			// first.
			if (m_first == null)
			{
				m_first = m_last;
			}
		}

        public void AddLast(T item)
        {
			LLNode<T> node = new LLNode<T>();
			node.Value = item;
            AddLast(node);
        }

		/// <summary>
		/// Searches linearly from the head along Next and compares with each stored value's Equals.
		/// It returns the first match, or null when nothing matches or the list is empty.
		/// </summary>
		public LLNode<T> Find(T item)
		{
            LLNode<T> current;
			LLNode<T> node = null;

			current = m_first;
			while (current != null)
			{
                if (current.Value.Equals(item))
				{
                    node = current;
					break;
				}
				current = current.Next;
			}

            return node;
		}

		/// <summary>
		/// Reports whether the first node holding item can be reached from the head when DetourNext
		/// is preferred over Next. For example, with A→B→C and A.DetourNext = C, C is reachable but
		/// B is not.
		/// </summary>
		public bool IsReachableFromFirstNode(T item)
		{
			bool isReachable = false;

			LLNode<T> node = Find(item);

			if (node != null)
			{
				LLNode<T> current = m_first;
				// Records each node visited after the head, so a detour cycle stops the walk
				// instead of looping forever. Returning to a node already seen gives false.
				Dictionary<LLNode<T>, bool> table = new Dictionary<LLNode<T>, bool>();

				while (current != null)
				{
					if (node.Equals(current))
					{
						isReachable = true;
						break;
					}

					// If we are in a detour take the detour.
					if (current.DetourNext != null)
					{
						current = current.DetourNext;
					}
					else
					{
						current = current.Next;
					}

					if (current != null)
					{
						if (table.ContainsKey(current))
						{
							break;
						} 
						else 
						{
							table.Add(current, true);
						}
					}
				}
			}
			
			return isReachable;
		}


        ////////////// ICollection Interface /////////////////////////

        public void Add(T item)
        {
            AddLast(item);
        }

        /// <summary>
        /// Unlinks and disposes every node from the head onward. RemoveChain clears m_last once
        /// m_first has become null.
        /// </summary>
        public void Clear()
        {
            LLNode<T> node;

            node = m_first;// grab the first child

            // Drop the chain starting at node
            RemoveChain(node);

            // make link null to break tree structure
            m_first = null;
        }

		public bool Contains(T item)
		{
			bool contains = false;

			if (Find(item) != null)
			{
				contains = true;
			}

			return contains;
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			throw new Exception("The method or operation is not implemented.");
		}

        /// <summary>
        /// Counted by walking Next links from the head, so each read costs time proportional to the
        /// list length.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                LLNode<T> node;

                node = m_first;// grab the first child
                while (node != null)
                {
                    count++;
                    node = node.Next;
                }
                return count;
            }
        }

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Removes only the first node whose value equals item, and returns false when no node
		/// matches.
		/// </summary>
		public bool Remove(T item)
		{
            bool result = false;
			LLNode<T> node;

			// Find the node
			node = Find(item);
			if (node != null)
			{
				Unlink(node);
                result = true;
			}

            return result;
		}

		/// <summary>
		/// Takes this exact node out of the list, so nodes holding equal values elsewhere are left
		/// alone, and disposes it.
		/// </summary>
		private void Unlink(LLNode<T> node)
		{
			// Neighbours are bridged and the end pointers moved using node's own links, which
			// Dispose clears at the end.
			if(node.Next != null)
			{
				node.Next.Previous = node.Previous;
			}

			if(node.Previous != null)
			{
				node.Previous.Next = node.Next;
			}

			if (node == m_first)
			{
				m_first = node.Next;
			}

			if (node == m_last)
			{
				m_last = node.Previous;
			}

			node.Dispose();
		}

        /// <summary>
        /// Unlinks node and every node after it along Next. next is read before Unlink because
        /// Dispose sets node.Next to null.
        /// </summary>
        public void RemoveChain(LLNode<T> node)
        {
            LLNode<T> next;

            while (node != null)
            {
                next = node.Next;
                Unlink(node);
                node = next;
            }

            if (m_first == null)
            {
                m_last = null;
            }
        }

        #region IEnumerable Members

        /// <summary>
        /// Yields values lazily from head to tail along Next links; detours are not followed.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            LLNode<T> current;

            current = m_first;// grab the first child
            while (current != null)
            {
                yield return current.Value;
                current = current.Next;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region ICollection Members
        public void CopyTo(Array array, int index)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool IsSynchronized
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public object SyncRoot
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        #endregion

        public LLNode<T> First
        {
            get
            {
                return m_first;
            }
        }

        public LLNode<T> Last
        {
            get
            {
                return m_last;
            }
        }
    }
}
