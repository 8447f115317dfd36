namespace Quavilio.Support.Combinatorial
{
   
    #region Using

    using System;
    using System.Collections;


    #endregion // Using


    /// <summary>
    /// This class helps building Combinations. That is selecting a specified amount of unordered elements where dublicates are not allowed.
    /// For example from 1,2,3 select the subset 1,2.
    /// </summary>
	public class Combinations : CombinatorialBase 
	{                
        /// <summary>
        /// The Constructor of the Combinations object.
        /// </summary>
        /// <param name="arrayObjects">Objects to draw items from</param>
        /// <param name="nKlass">How many items</param>
        public Combinations (Array arrayObjects, Int32 nKlass) : base (arrayObjects, nKlass)
        {
        }


        /// <summary>
        /// The Constructor of the Combinations object.
        /// </summary>
        /// <param name="listObjects">Objects to draw items from</param>
        /// <param name="nKlass">How many items</param>
        public Combinations (IList listObjects, Int32 nKlass) : base (listObjects, nKlass)
        {
        }


        /// <summary>
        /// The Constructor of the Combinations object.
        /// </summary>
        /// <param name="enumeratorObjects">Objects to draw items from</param>
        /// <param name="nKlass">How many items</param>
        public Combinations (IEnumerator enumeratorObjects, Int32 nKlass) : base (enumeratorObjects, nKlass)
        {
        }


        #region Helpers
 

        /// <summary>
		/// Changes the internal array to the next state.
		/// The states are produced in lexicographic order, without repetitions.
		/// </summary>
		protected override int[] NextIndeces(Boolean bReturnDublicate)
		{
			// The first call returns the start state 0,1,...,k-1 from the base class rather than
			// advancing.
			if (!m_bInitialized)
			{  
				return FirstIndeces(false);
			}

			int nResetPos = m_nKlass;
            // Finds the rightmost index that can still move up; position i can reach at most
            // m_nMaxIndex-m_nKlass+1+i. With max index 4 and k=3, position 0 stops at 2, 1 at 3
            // and 2 at 4.
            for( int i = m_arrayIndeces.Length-1 ; i >= 0; i--)
			{
				if (m_arrayIndeces [i] < m_nMaxIndex-m_nKlass+1+i)
				{
					nResetPos = i;
					break;
				}
			}


			// No position can move, so the last combination has already been returned.
			if (nResetPos == m_nKlass)
			{
				// We are out of range, so we return an empty array to 
				// tell we've finished.
				return new int[0];
			}

			m_arrayIndeces [nResetPos]++;

			// Every index after the bumped one is reset to the smallest increasing run, e.g. with
			// max index 4 and k=3, 0,3,4 becomes 1,2,3.
			for (int i = nResetPos+1; i < m_arrayIndeces.Length; i++)
			{
				m_arrayIndeces [i] = m_arrayIndeces [i-1]+1;
			}
			
			// A copy is returned when asked for, but the same copy array is overwritten on the next
			// call; otherwise the live internal array is handed out.
			if (bReturnDublicate)
			{
                Array.Copy(m_arrayIndeces, m_arrayIndecesDummy, m_nKlass);

				return m_arrayIndecesDummy;
			}
			else
			{
				return m_arrayIndeces;
			}
		}

		#endregion // Helpers


    }

}
