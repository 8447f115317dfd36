/*
 * Holds one filter condition: a member of T, a comparison kind and a comparison value.
 * SetKriterium checks the value's type against the member and then stores all settings. Filter
 * calls Anwenden for each element; it reads the member by reflection and compares it through
 * IComparable, or by substring for strings. GetBedingungen tells which comparison kinds suit a
 * member type, and ToString renders the criterion as text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace JalnoRex
{
    internal class FilterKriterium<T>
    {
        private string FeldName
        {
            get { return this.FFeldName; }
            set { this.FFeldName = value; }
        }
        private string FFeldName;

        private MemberInfo Feld
        {
            get { return this.FFeld; }
            set { this.FFeld = value; }
        }
        private MemberInfo FFeld;

        private FilterBedingung Bedingung
        {
            get { return this.FBedingung; }
            set { this.FBedingung = value; }
        }
        private FilterBedingung FBedingung;

        private object Wert
        {
            get { return this.FWert; }
            set { this.FWert = value; }
        }
        private object FWert;

        public FilterKriterium() { }

        /**
         * Auf dem Filterkriterium wird die Daten gesetzt
         * 
         * @exception ArgumentException
         * @param AFeld Member-Info mit dem Datenfeld des Objektes, dessen Wert geprüft werden soll
         * @param ABedingung Vergleichsbedingung
         * @param AWert zu prüfender Wert
         **/
        public void SetKriterium(string AName, MemberInfo AFeld, FilterBedingung ABedingung, object AWert)
        {
            // The check needs the exact runtime type, so an int field given a long value throws.
            // For a generic member type the first type argument is compared instead, so an int?
            // member accepts a boxed int. A null value skips the check.
            FieldInfo F = AFeld as FieldInfo;
            if (F != null && AWert != null)
            {
                if (F.FieldType.IsGenericType)
                {
                    if (!F.FieldType.GetGenericArguments()[0].Equals(AWert.GetType()))
                    {
                        throw new ArgumentException("Typ von Feld und Wert stimmen nicht überein");
                    }
                }
                else if (!F.FieldType.Equals(AWert.GetType()))
                {
                    throw new ArgumentException("Typ von Feld und Wert stimmen nicht überein");
                }
            }
            PropertyInfo P = AFeld as PropertyInfo;
            if (P != null && AWert != null)
            {
                if (P.PropertyType.IsGenericType)
                {
                    if (!P.PropertyType.GetGenericArguments()[0].Equals(AWert.GetType()))
                    {
                        throw new ArgumentException("Typ von Feld und Wert stimmen nicht überein");
                    }
                }
                else if (!P.PropertyType.Equals(AWert.GetType()))
                {
                    throw new ArgumentException("Typ von Feld und Wert stimmen nicht überein");
                }
            }
            // The values are stored only after both checks pass, so a rejected call leaves the
            // criterion unchanged.
            FeldName = AName;
            Feld = AFeld;
            Bedingung = ABedingung;
            Wert = AWert;
        }

        /**
         * Prüft, ob dem Kriterium der ausgewählte Datensatz genügt
         * 
         * @exception InvalidOperationException
         * @return true, wenn der Datensatz dem Kriterium entspricht, ansonsten false.
         **/
        public bool Anwenden(T AObjekt)
        {
            IComparable C = null;
            object O = null;

            if (Feld is FieldInfo)
            {
                // The member is read by reflection on every call; for a static member AObjekt is
                // ignored.
                O = (Feld as FieldInfo).GetValue(AObjekt);
            }
            if (Feld is PropertyInfo)
            {
                O = (Feld as PropertyInfo).GetValue(AObjekt, null);

            }
            // A value that is null and a value that does not implement IComparable both leave C
            // null and are treated alike below.
            C = O as IComparable;

            switch (Bedingung)
            {
                case FilterBedingung.IstGleich:
                    // A null member equals only a null Wert. For the three conditions that follow,
                    // a null member matches exactly when Wert is not null.
                    if (C == null)
                    {
                        return Wert == null;
                    }
                    // SetKriterium makes Wert's type match the member, which the built-in
                    // CompareTo(object) implementations need. A null Wert compares below any
                    // value: with member value 5 and Wert null, IstGleich gives false and
                    // IstGroesser gives true.
                    return C.CompareTo(Wert) == 0;
                case FilterBedingung.IstUngleich:
                    if (C == null)
                    {
                        return !(Wert == null);
                    }
                    return C.CompareTo(Wert) != 0;
                case FilterBedingung.IstGroesser:
                    if (C == null)
                    {
                        return !(Wert == null);
                    }
                    return C.CompareTo(Wert) > 0;
                case FilterBedingung.IstKleiner:
                    if (C == null)
                    {
                        return !(Wert == null);
                    }
                    return C.CompareTo(Wert) < 0;
                case FilterBedingung.Enthaelt:
                    if (C == null)
                    {
                        return Wert == null;
                    }
                    // Only strings support Enthaelt, and the match is case-sensitive and ordinal:
                    // "Termin" contains "erm" but not "TERM".
                    string S = O as string;
                    string Such = Wert as string;
                    if (S == null || Such == null)
                    {
                        return false;
                    }
                    return S.Contains(Such);

                default:
                    // Reached only for a FilterBedingung value that has no case above.
                    throw new InvalidOperationException("Unbekannte Bedingung");
            }
        }

        /**
         * über die übergebene Type werden die möglichen Bedingungen ermittelt
         * 
         * @panam ATyp Typ, für den die möglichen Bedingungen geprüft werden sollen.
         * @return liefert eine Liste mit möglichen Vergleichsbedingungen zurück
         **/
        public static IList<FilterBedingung> GetBedingungen(Type ATyp)
        {
            IList<FilterBedingung> Puffer = new List<FilterBedingung>();
            // This is true for string and for types a string can be assigned to, such as object or
            // IComparable, so Enthaelt is offered for those as well.
            if (ATyp.IsAssignableFrom(typeof(string)))
            {
                Puffer.Add(FilterBedingung.Enthaelt);
            }
            // The interface is looked up by name; a string member gets Enthaelt plus the four
            // comparisons.
            if (ATyp.GetInterface("IComparable") != null)
            {
                Puffer.Add(FilterBedingung.IstGleich);
                Puffer.Add(FilterBedingung.IstUngleich);
                Puffer.Add(FilterBedingung.IstGroesser);
                Puffer.Add(FilterBedingung.IstKleiner);
            }
            else if (ATyp.IsGenericType)
            {
                // Nullable types are generic but do not implement IComparable themselves. An int?
                // member recurses into int and returns that type's four comparisons, and the
                // recursive result replaces Puffer.
                return FilterKriterium<T>.GetBedingungen(ATyp.GetGenericArguments()[0]);
            }
            return Puffer;
        }

        public override string ToString()
        {
            // Starts from the enum name, which is kept for any value without a case below.
            string S = Bedingung.ToString();

            switch (Bedingung)
            {
                case FilterBedingung.Enthaelt:
                    S = "enthält";
                    break;
                case FilterBedingung.IstGleich:
                    S = "=";
                    break;
                case FilterBedingung.IstUngleich:
                    S = "<>";
                    break;
                case FilterBedingung.IstGroesser:
                    S = ">";
                    break;
                case FilterBedingung.IstKleiner:
                    S = "<";
                    break;
            }
            // Uses the member's reflected name, not the display name stored in FeldName, and shows
            // a null value as "<null>", as in "Ort enthält Raum".
            return String.Format("{0} {1} {2}", Feld.Name, S, Wert == null ? "<null>" : Wert.ToString());
        }
    }
}
