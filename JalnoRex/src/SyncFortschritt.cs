/*
 * Combines progress percentages of individual steps into one overall percentage. VorgangZuordnen
 * registers each step with a weight and a category as a DataTable row whose computed column holds
 * weight times current value. Aktualisieren stores a step's percentage and returns its category
 * and the recalculated total. The total averages the weighted step values within each category,
 * then combines categories by their weights divided by the sum of those weights. A step must be
 * registered before it is updated.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JalnoRex
{
    class SyncFortschritt
    {
        /// <summary>
        /// One row per step, keyed by Vorgang. Gewichtet is an expression column that the DataTable
        /// keeps equal to Wichtung times Wert.
        /// </summary>
        DataTable FDataTable;
        IDictionary<int, int> FKategorieZuordnung = new SortedDictionary<int, int>();
        /// <summary>
        /// A category with no entry here counts with weight 1.
        /// </summary>
        IDictionary<int, int> FWichtungKategorien = new SortedDictionary<int, int>();
        /// <summary>
        /// Sum of the weights of all distinct categories. It is rebuilt on each VorgangZuordnen
        /// call and used as the divisor of the total.
        /// </summary>
        int FKategorieGesamtWichtung = 0;

        IDictionary<int, int> KategorieZuordnung
        {
            get { return FKategorieZuordnung; }
        }

        IDictionary<int, int> WichtungKategorien
        {
            get { return FWichtungKategorien; }
        }

        int KategorieGesamtWichtung
        {
            get { return FKategorieGesamtWichtung; }
            set { FKategorieGesamtWichtung = value; }
        }

        public SyncFortschritt()
        {
            FDataTable = new DataTable();
            FDataTable.Columns.Add("Vorgang", typeof(int));
            FDataTable.Columns.Add("Wichtung", typeof(int));
            FDataTable.Columns.Add("Wert", typeof(int));
            FDataTable.Columns.Add("Gewichtet", typeof(int), "Wichtung * Wert");
            FDataTable.PrimaryKey = new DataColumn[] { FDataTable.Columns[0] };
        }

        /// <summary>
        /// Registering an existing step again updates its weight and category but keeps its current
        /// value; a new step starts at 0.
        /// </summary>
        public void VorgangZuordnen(int Vorgang, int Wichtung, int Kategorie)
        {
            if (Wichtung < 1)
                throw new ArgumentOutOfRangeException("Wichtung", "Wichtung muss größer als 0 sein");

            KategorieZuordnung[Vorgang] = Kategorie;
            DataRow FRow = VorgangFinden(Vorgang);
            if (FRow == null)
            {
                FRow = FDataTable.NewRow();
                FRow["Vorgang"] = Vorgang;
                FRow["Wert"] = 0;
            }
            FRow["Wichtung"] = Wichtung;
            if (!FDataTable.Rows.Contains(Vorgang))
                FDataTable.Rows.Add(FRow);
			// Rebuilt from scratch over distinct categories, so moving a step to another category
			// is reflected. Two categories without explicit weights give 2.
			KategorieGesamtWichtung = 0;
			
			foreach (int FKat in new HashSet<int>(KategorieZuordnung.Values))
			{
				KategorieGesamtWichtung += KategorieWichtungBestimmen(FKat);
			}
        }

        public void Aktualisieren(int Vorgang, int Prozent, out int Kategorie, out int GesamtFortschritt)
        {
            if (Prozent < 0 || Prozent > 100)
                throw new ArgumentOutOfRangeException("Prozent", "Die Prozentangabe muss zwischen 0 und 100 liegen");

            DataRow FRow = VorgangFinden(Vorgang);
            if (null == FRow)
                throw new ArgumentException("Der Vorgang wurde nicht zugeordnet", "Vorgang");

            FRow["Wert"] = Prozent;
            Kategorie = KategorieZuordnung[Vorgang];
 
            GesamtFortschritt = GesamtFortschrittBerechnen();
        }
       
        /// <summary>
        /// The primary key allows at most one matching row; anything else yields null.
        /// </summary>
        DataRow VorgangFinden(int Vorgang)
        {
            DataRow[] Rows = FDataTable.Select(String.Format("Vorgang = {0:d}", Vorgang));

            if (Rows.Length == 1)
                return Rows[0];

            return null;
        }

        /// <summary>
        /// Example: category A has a step of weight 1 at 100 and a step of weight 3 at 0, giving
        /// 100/4 = 25. Category B has one step at 50, giving 50. With weights 1 and 1 and a total
        /// of 2, (25+50)/2 = 37.5, and Convert.ToInt32 rounds this half to even, giving 38.
        /// </summary>
        private int GesamtFortschrittBerechnen()
        {
            IDictionary<int, int[]> FKategorieWerte = new Dictionary<int, int[]>();
            int FKategorie;

            foreach (DataRow Row in FDataTable.Rows)
            {
                FKategorie = KategorieZuordnung[(int)Row["Vorgang"]];

                //Prozent bezgl. Kategorie
                //Intialisieren falls noch nicht vorhanden
                if (!FKategorieWerte.ContainsKey(FKategorie))
                {
                    // Index 0 accumulates the category's weights, index 1 its weighted values.
                    FKategorieWerte[FKategorie] = new int[] { 0, 0 };
                }

                FKategorieWerte[FKategorie][0] += (int)Row["Wichtung"];
                FKategorieWerte[FKategorie][1] += (int)Row["Gewichtet"];
            }

            double FFortschritt = 0;
            foreach (KeyValuePair<int, int[]> FKategorieWert in FKategorieWerte)
            {
                FFortschritt += ((double)FKategorieWert.Value[1] / (double)FKategorieWert.Value[0] * KategorieWichtungBestimmen(FKategorieWert.Key));
            }

            return Convert.ToInt32(FFortschritt / KategorieGesamtWichtung);
        }

        int KategorieWichtungBestimmen(int Kategorie)
        {
            return WichtungKategorien.ContainsKey(Kategorie) ? WichtungKategorien[Kategorie] : 1;
        }
    }
}
