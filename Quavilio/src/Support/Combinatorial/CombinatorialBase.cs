namespace Quavilio.Support.Combinatorial
{

    #region Using

    using System;
    using System.Collections;

    #endregion // Using


    /// <summary>
    /// Base of Combinations and Permutations: holds the objects to draw from and the current index
    /// state. Enumerating it yields one object[] per selection, in the order NextIndeces produces.
    /// </summary>
    public abstract class CombinatorialBase : IEnumerable, IEnumerator
    {
        protected Boolean m_bInitialized;
        protected Int32 m_nKlass;
        protected Int32 m_nMaxIndex;
        protected int[] m_arrayIndeces;
        protected int[] m_arrayIndecesDummy;
        protected object[] m_arrayCurrentObj;
        private object[] m_arrayObjects;

        protected CombinatorialBase(Array arrayObjects, Int32 nKlass) : this(arrayObjects.GetEnumerator(), nKlass)
        {
        }

        protected CombinatorialBase(IList listObjects, Int32 nKlass) : this(listObjects.GetEnumerator(), nKlass)
        {
        }

        protected CombinatorialBase(IEnumerator enumeratorObjects, Int32 nKlass)
        {
            ArrayList objects = new ArrayList();
            while (enumeratorObjects.MoveNext())
            {
                objects.Add(enumeratorObjects.Current);
            }
            m_arrayObjects = objects.ToArray();
            m_nMaxIndex = m_arrayObjects.Length - 1;
            m_nKlass = nKlass;
            m_arrayIndeces = new int[m_nKlass];
            m_arrayIndecesDummy = new int[m_nKlass];
            m_arrayCurrentObj = new object[m_nKlass];
        }

        /// <summary>
        /// Returns the indeces of the next selection; an empty array when there is none left.
        /// </summary>
        protected abstract int[] NextIndeces(Boolean bReturnDublicate);

        /// <summary>
        /// Sets the start state 0,1,...,k-1. With more places than objects there is no selection.
        /// </summary>
        protected int[] FirstIndeces(Boolean bReturnDublicate)
        {
            m_bInitialized = true;
            if (m_nKlass > m_nMaxIndex + 1)
            {
                return new int[0];
            }
            for (int i = 0; i < m_nKlass; i++)
            {
                m_arrayIndeces[i] = i;
            }
            if (bReturnDublicate)
            {
                Array.Copy(m_arrayIndeces, m_arrayIndecesDummy, m_nKlass);
                return m_arrayIndecesDummy;
            }
            return m_arrayIndeces;
        }

        #region IEnumerator

        /// <summary>
        /// The objects of the current selection, as a copy the caller may keep.
        /// </summary>
        public object[] Current
        {
            get { return (object[])m_arrayCurrentObj.Clone(); }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public Boolean MoveNext()
        {
            int[] indeces = NextIndeces(false);
            if (indeces.Length == 0)
            {
                return false;
            }
            for (int i = 0; i < indeces.Length; i++)
            {
                m_arrayCurrentObj[i] = m_arrayObjects[indeces[i]];
            }
            return true;
        }

        public void Reset()
        {
            m_bInitialized = false;
        }

        public IEnumerator GetEnumerator()
        {
            Reset();
            return this;
        }

        #endregion // IEnumerator
    }

}
