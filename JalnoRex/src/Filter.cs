/*
 * Filters a list of T on a background thread, using criteria on members of T that carry
 * FilterElementAttribute. The constructor collects those public fields and readable properties by
 * reflection into a dictionary sorted by attribute name. The positions in that sorted order are
 * the indices used by FeldNamen, GetType, GetBedingungen and AddKriterium. Callers add criteria
 * with AddKriterium and then call FilternAsync. The worker runs Filtern, which keeps the elements
 * that satisfy every criterion and passes progress and the result list on through ProgressChanged
 * and Completed. CancelAsync asks a running pass to stop.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;

namespace JalnoRex
{
    internal class Filter<T>
    {
        private IDictionary<FilterElementAttribute, MemberInfo> Felder
        {
            get { return this.FFelder; }
        }
        /// <summary>
        /// Entries are sorted by FilterElementAttribute.CompareTo, which compares Name. Two members
        /// with the same display name therefore count as duplicate keys, and the constructor throws
        /// ArgumentException.
        /// </summary>
        private IDictionary<FilterElementAttribute, MemberInfo> FFelder = new SortedDictionary<FilterElementAttribute, MemberInfo>();

        /// <summary>
        /// Criteria are AND-combined; their order only decides which check rejects an element
        /// first.
        /// </summary>
        private IList<FilterKriterium<T>> FKriterien = new List<FilterKriterium<T>>();

        private BackgroundWorker Worker
        {
            get { return this.FWorker; }
        }
        private BackgroundWorker FWorker = new BackgroundWorker();

        public bool IsBusy
        {
            get { return Worker.IsBusy; }
        }

        /// <summary>
        /// The Synchronized accessors lock on this instance while a handler subscribes or
        /// unsubscribes.
        /// </summary>
        private ProgressChangedEventHandler FProgressChanged;
        public event ProgressChangedEventHandler ProgressChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { FProgressChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { FProgressChanged -= value; }
        }
        private RunWorkerCompletedEventHandler FCompleted;
        public event RunWorkerCompletedEventHandler Completed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { FCompleted += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { FCompleted -= value; }
        }

        /// <summary>
        /// The dictionary is built anew on every read and maps 0..n-1 to names in sorted order.
        /// Members named "Ort" and "Betreff" give {0: "Betreff", 1: "Ort"}, whatever their
        /// declaration order.
        /// </summary>
        public IDictionary<int, string> FeldNamen
        {
            get
            {
                IDictionary<int, string> Puffer = new Dictionary<int, string>();

                int Index = 0;
                foreach (FilterElementAttribute Attribut in Felder.Keys)
                {
                    Puffer.Add(Index++, Attribut.Name);
                }
                return Puffer;
            }
        }

        public IList<FilterKriterium<T>> Kriterien
        {
            get { return this.FKriterien; }
        }


        /// <summary>
        /// Reflection runs only once, here, so the set of filterable members stays fixed for the
        /// life of the filter.
        /// </summary>
        public Filter()
        {
            FelderInitialisieren();

            Worker.WorkerReportsProgress = true;
            Worker.WorkerSupportsCancellation = true;
            Worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            Worker.ProgressChanged += new ProgressChangedEventHandler(Worker_ProgressChanged);
            Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
        }

        /// <summary>
        /// BackgroundWorker raises this event and ProgressChanged on the synchronization context
        /// captured by RunWorkerAsync, such as a UI thread. Subscribers to Completed and
        /// ProgressChanged therefore run there, not on the worker thread.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnCompleted(e);
        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            OnProgressChanged(e);
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // An argument that is not an IList<T> becomes null, and Filtern answers that with an
            // empty list. If Filtern set e.Cancel, the completed arguments report Cancelled, and
            // reading their Result throws.
            e.Result = Filtern(e.Argument as IList<T>, e);
        }

        /// <summary>
        /// A call made while a pass is running is ignored without error, and the list is not
        /// queued.
        /// </summary>
        public void FilternAsync(IList<T> Liste)
        {
            if (!Worker.IsBusy)
            {
                Worker.RunWorkerAsync(Liste);
            }
        }
        /// <summary>
        /// This only sets a request flag. Filtern polls CancellationPending before each element and
        /// before each criterion, so the pass stops at the next check.
        /// </summary>
        public void CancelAsync()
        {
            if (Worker.IsBusy)
            {
                Worker.CancelAsync();
            }
        }

        private IList<T> Filtern(IList<T> AListe, DoWorkEventArgs e)
        {
            IList<T> Puffer = new List<T>();

            if (AListe == null)
            {
                Worker.ReportProgress(100);
                return Puffer;
            }
            if (Worker.CancellationPending)
            {
                e.Cancel = true;
                return Puffer;
            }

            int Fortschritt = 0;
            // Progress is reported roughly every 5%. With 1000 elements the step is 50, giving 5,
            // 10, ... percent. With fewer than 40 elements the step is 1, so 7 elements report 14,
            // 28, 42 and so on.
            int Prozent = Math.Max(AListe.Count / 20, 1);

            foreach (T Element in AListe)
            {
                if (Worker.CancellationPending)
                {
                    e.Cancel = true;
                    return Puffer;
                }

                // Null elements are kept without any criterion being checked. The continue also
                // skips the progress count, so lists that contain nulls report less than their
                // share until the final report.
                if (Element == null)
                {
                    Puffer.Add(Element);
                    continue;
                }

                bool Enthalten = true;
                // Checking stops at the first criterion the element fails; with no criteria, every
                // element passes.
                foreach (FilterKriterium<T> Kriterium in Kriterien)
                {
                    if (Worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return Puffer;
                    }
                    if (!Kriterium.Anwenden(Element))
                    {
                        Enthalten = false;
                        break;
                    }
                }
                if (Enthalten)
                {
                    Puffer.Add(Element);
                }

                Fortschritt++;
                if (Fortschritt % Prozent == 0)
                {
                    Worker.ReportProgress((Fortschritt * 100) / AListe.Count);
                }
            }

            // A pass that is not cancelled always ends with 100%, including an empty list, where
            // the loop reported nothing.
            Worker.ReportProgress(100);
            return Puffer;
        }

        /// <summary>
        /// GetFields and GetProperties without binding flags return public instance and static
        /// members. Only the first matching attribute is used, and a property must be readable
        /// because Anwenden reads its value.
        /// </summary>
        private void FelderInitialisieren()
        {
            Type Typ = typeof(T);

            foreach (FieldInfo Feld in Typ.GetFields())
            {
                object[] Attribute = Feld.GetCustomAttributes(typeof(FilterElementAttribute), true);
                for (int i = 0; i < Attribute.Length; i++)
                {
                    FilterElementAttribute A = (Attribute[i] as FilterElementAttribute);
                    Felder.Add(A, Feld);
                    break;
                }
            }
            foreach (PropertyInfo E in Typ.GetProperties())
            {
                if (E.CanRead)
                {
                    object[] Attribute = E.GetCustomAttributes(typeof(FilterElementAttribute), true);
                    for (int i = 0; i < Attribute.Length; i++)
                    {
                        FilterElementAttribute A = (Attribute[i] as FilterElementAttribute);
                        Felder.Add(A, E);
                        break;
                    }
                }
            }
        }

        /**
         * Liefert eine Liste aller möglichen Bedinungen für den Typ des Feld, welcher übergeben wird
         * 
         * @param AIndex Index des ausgewählten Feldes
         * @return liefert eine Liste möglicher Vergleichsbedingungen
         **/
        public IList<FilterBedingung> GetBedingungen(int AIndex)
        {
            // The index is the one used by FeldNamen. For example, an int member offers the four
            // comparisons, and a string member offers Enthaelt as well.
            return FilterKriterium<T>.GetBedingungen(GetType(AIndex));
        }

        /**
         * Liefert die Type von Wert im Filterkriterium
         * @param AIndex Index des Beschriftungs-Feldes
         * @return liefert den Typ des Wertes im Filterkriterium
         **/
        public Type GetType(int AIndex)
        {
            // Values enumerate in the same sorted order as the keys behind FeldNamen, so AIndex
            // picks the matching member. An index outside 0..n-1 throws
            // ArgumentOutOfRangeException.
            MemberInfo Puffer = new List<MemberInfo>(Felder.Values)[AIndex];

            if (Puffer as FieldInfo != null)
            {
                return (Puffer as FieldInfo).FieldType;
            }
            if (Puffer as PropertyInfo != null)
            {
                return (Puffer as PropertyInfo).PropertyType;
            }
            throw new NotSupportedException(String.Format("Der Type {0} wird nicht unterstützt", Puffer.GetType()));
        }

        /**
         * einem Filter wird ein Kriterium hinzugefügt
         * 
         * @exception InvalidOperationException
         * @param AIndex Index des gewählten Feldes. Dieser Index findet sich auch im FilterKriterium wieder.
         * @param ABedingung Vergleichsbedigung, welche auf diesen Datensatz angewandt werden soll
         * @param AWert Vergleichswert
         **/
        public FilterKriterium<T> AddKriterium(int AIndex, FilterBedingung ABedingung, object AWert)
        {
            FilterKriterium<T> Puffer = new FilterKriterium<T>();
            // SetKriterium throws ArgumentException when AWert's type does not match the member,
            // and in that case nothing is added to Kriterien.
            Puffer.SetKriterium(FeldNamen[AIndex], new List<MemberInfo>(Felder.Values)[AIndex], ABedingung, AWert);

            // The returned object is the same instance stored in Kriterien, so a caller can later
            // remove it from that list.
            Kriterien.Add(Puffer);

            return Puffer;
        }

        private void OnProgressChanged(ProgressChangedEventArgs e)
        {
            if (FProgressChanged != null)
            {
                FProgressChanged(this, e);
            }
        }
        private void OnCompleted(RunWorkerCompletedEventArgs e)
        {
            if (FCompleted != null)
            {
                FCompleted(this, e);
            }
        }
    }

    [System.AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class FilterElementAttribute : Attribute, IComparable<FilterElementAttribute>
    {
        private string FName;
        public string Name
        {
            get { return this.FName; }
        }

        public FilterElementAttribute(string AName)
        {
            FName = AName;
        }

        #region IComparable<FilterElementAttribute> Member

        /// <summary>
        /// Names are compared with the current culture's string comparison. A null AOther sorts
        /// before this one because String.CompareTo(null) is positive. A null Name throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo(FilterElementAttribute AOther)
        {
            if (AOther == null)
            {
                return Name.CompareTo(null);
            }
            return Name.CompareTo(AOther.Name);
        }

        #endregion
    }
}
