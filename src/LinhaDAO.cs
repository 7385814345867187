/*
 * Supplies a fixed table of twenty Linha rows, each with an id from 1 to 20 and five roda values
 * that are always 1, 2 or 3. Nothing is read from outside. consultaLinha builds the rows in code
 * each time it is called, so every call returns a new list of new objects, and a caller can change
 * them without affecting what other callers get.
 */
using System.Collections.Generic;

public class LinhaDAO {
	public LinhaDAO() {

	}

	/// <summary>
	/// Rows are added in id order, so the row with id n sits at index n - 1 of the returned list.
	/// Inserting or reordering a block breaks that match for any code that reads rows by position.
	/// The list is never empty and always holds exactly 20 rows.
	/// </summary>
	public List<Linha> consultaLinha() {

		List<Linha> linhas = new List<Linha> ();

		Linha l = new Linha ();
		l.linha_id = 1;
		l.linha_roda_1 = 2;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 2;
		linhas.Add (l);
		// Setting l to null drops only the local reference. The list still holds the row just
		// added, and the next block assigns a fresh Linha, so no two entries share an object.
		l = null;

		l = new Linha ();
		l.linha_id = 2;
		l.linha_roda_1 = 1;
		l.linha_roda_2 = 1;
		l.linha_roda_3 = 1;
		l.linha_roda_4 = 1;
		l.linha_roda_5 = 1;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 3;
		l.linha_roda_1 = 3;
		l.linha_roda_2 = 3;
		l.linha_roda_3 = 3;
		l.linha_roda_4 = 3;
		l.linha_roda_5 = 3;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 4;
		l.linha_roda_1 = 1;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 3;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 1;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 5;
		l.linha_roda_1 = 3;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 1;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 3;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 6;
		l.linha_roda_1 = 1;
		l.linha_roda_2 = 1;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 1;
		l.linha_roda_5 = 1;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 7;
		l.linha_roda_1 = 3;
		l.linha_roda_2 = 3;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 3;
		l.linha_roda_5 = 3;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 8;
		l.linha_roda_1 = 2;
		l.linha_roda_2 = 3;
		l.linha_roda_3 = 3;
		l.linha_roda_4 = 3;
		l.linha_roda_5 = 2;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 9;
		l.linha_roda_1 = 2;
		l.linha_roda_2 = 1;
		l.linha_roda_3 = 1;
		l.linha_roda_4 = 1;
		l.linha_roda_5 = 2;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		// The order of the five roda values is what tells some rows apart: this row holds 1, 1, 2,
		// 3, 3 and row 11 holds 3, 3, 2, 1, 1, the same values reversed.
		l.linha_id = 10;
		l.linha_roda_1 = 1;
		l.linha_roda_2 = 1;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 3;
		l.linha_roda_5 = 3;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 11;
		l.linha_roda_1 = 3;
		l.linha_roda_2 = 3;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 1;
		l.linha_roda_5 = 1;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 12;
		l.linha_roda_1 = 1;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 1;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 13;
		l.linha_roda_1 = 3;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 3;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 14;
		l.linha_roda_1 = 2;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 1;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 2;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 15;
		l.linha_roda_1 = 2;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 3;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 2;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 16;
		l.linha_roda_1 = 2;
		l.linha_roda_2 = 1;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 1;
		l.linha_roda_5 = 2;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 17;
		l.linha_roda_1 = 2;
		l.linha_roda_2 = 3;
		l.linha_roda_3 = 2;
		l.linha_roda_4 = 3;
		l.linha_roda_5 = 2;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 18;
		l.linha_roda_1 = 1;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 1;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 1;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 19;
		l.linha_roda_1 = 3;
		l.linha_roda_2 = 2;
		l.linha_roda_3 = 3;
		l.linha_roda_4 = 2;
		l.linha_roda_5 = 3;
		linhas.Add (l);
		l = null;

		l = new Linha ();
		l.linha_id = 20;
		l.linha_roda_1 = 2;
		l.linha_roda_2 = 3;
		l.linha_roda_3 = 1;
		l.linha_roda_4 = 3;
		l.linha_roda_5 = 2;
		linhas.Add (l);
		l = null;

		// Returned without sorting or copying, so the caller owns this list.
		return linhas;

	}
}
