namespace Quavilio.Support.Combinatorial {
    using System;
    using System.Collections;

    /// <summary>
    /// Steps through all orderings of the index array in lexicographic order.
    /// </summary>
    public class Permutations : CombinatorialBase
    {
        /// <summary>
        /// Constructor with the selection array as a parameter.
        /// </summary>
        public Permutations(Array arrayObjects) : base(arrayObjects, arrayObjects.Length)
        {
        }

        /// <summary>
        /// Constructor with a generic IList object as parameter.
        /// </summary>
        public Permutations(IList listObjects) : base(listObjects, listObjects.Count)
        {
        }

        /// <summary>
        /// Constructor with the IEnumerator object as parameter.
        /// </summary>
        public Permutations(IEnumerator enumeratorObjects) : base(enumeratorObjects, 1)
        {
            // The base is given a class size of 1. The real size is m_nMaxIndex + 1, and the index
            // arrays are sized to match.
            m_nKlass = m_nMaxIndex + 1;

            m_arrayIndeces = new int[m_nKlass];
            m_arrayIndecesDummy = new int[m_nKlass];
            m_arrayCurrentObj = new object[m_nKlass];
        }

        /// <summary>
        /// Returns the indeces of the next permutation
        /// </summary>
        /// <param name="bReturnDublicate">True, if the returned array is a reused reference. It is better not to
        /// add elements to the returned array.</param>
        /// <returns>The indeces of the next permutation; an empty array if no more permutations are possible</returns>
        protected override int[] NextIndeces(bool bReturnDublicate)
        {
            // The first call yields the starting order.
            if (!m_bInitialized)
            {
                return FirstIndeces(false);
            }

            int nMaxIndexToSearch = m_arrayIndeces.Length - 1;
            int pivot = m_nKlass;

            // find the longest falling sequence (the base sequence) at the end
            // if the array
            int i = nMaxIndexToSearch - 1;
            // Find the pivot, the rightmost i with a[i] < a[i+1]. If there is none, the array
            // falls throughout and this is the last ordering.
            for(; i >= 0; --i)
            {
                if(m_arrayIndeces[i] < m_arrayIndeces[i + 1])
                {
                    pivot = i;
                    break;
                }
            }

            // find a integer in the falling sequence that is grater that the element before
            // the starting index of the base sequence
            int found = nMaxIndexToSearch;
            // A greater element always exists, because a[pivot + 1] exceeds the pivot.
            for(i = found; i > pivot; --i)
            {
                if(m_arrayIndeces[i] > m_arrayIndeces[pivot])
                {
                    found = i;
                    break;
                }
            }

            // End of the orderings, for example after [2,1,0].
            if(pivot == m_nKlass)
            {
                return new int[0];
            }

            // change the integers
            int nTemp = m_arrayIndeces[pivot];
			m_arrayIndeces[pivot] = m_arrayIndeces[found];
			m_arrayIndeces[found] = nTemp;

            // reverse the least significat digits in the falling sequence
            for(int nLow = pivot+1, nHigh = nMaxIndexToSearch; nLow < nHigh; nLow++, nHigh--)
            {
                nTemp = m_arrayIndeces[nLow];
                m_arrayIndeces[nLow] = m_arrayIndeces[nHigh];
                m_arrayIndeces[nHigh] = nTemp;
            }

            // The copy lets callers change the result without disturbing the state, but the same
            // copy array is overwritten on the next call.
            if(bReturnDublicate)
            {
                Array.Copy(m_arrayIndeces, m_arrayIndecesDummy, m_nKlass);
                return m_arrayIndecesDummy;
            }

            return m_arrayIndeces;
        }
    }
}
