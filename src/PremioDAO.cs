/*
 * Supplies four hard-coded prize tables as lists of Premio: plain payouts, bonus payouts, free
 * plays, and a second free-play set for another symbol. Each entry ties a symbol id and a symbol
 * count of 5, 4 or 3 to what that count earns. Every method builds new objects on each call and
 * sets only the fields its kind of prize uses, leaving the rest unassigned. Within each list, the
 * entries for a symbol run from a count of 5 down to 3.
 */
using System.Collections.Generic;

public class PremioDAO {
	public PremioDAO() {
	
	}

	/// <summary>
	/// Holds 21 entries, three counts for each of seven symbols (11, 3, 5, 6, 1, 4, 12). They are
	/// ordered so the five-count value falls from 5000 down to 25. A lookup by symbol and count
	/// finds at most one match here, because no pair repeats.
	/// </summary>
	public List<Premio> consultaPremioNormal() {

		List<Premio> premios = new List<Premio> ();

		// Symbol 11 is the only symbol in this list with aceita_wild false, and its five-count
		// entry is the only one with premio_acumulado true. Every other entry in this list sets
		// both flags the other way round.
		Premio p = new Premio ();
		p.id_simbolo = 11;
		p.total_simbolos = 5;
		p.jogada_gratis = false;
		p.aceita_wild = false;
		p.bonus = false;
		p.premio_acumulado = true;
		p.valor_premio = 5000;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 11;
		p.total_simbolos = 4;
		p.jogada_gratis = false;
		p.aceita_wild = false;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 500;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 11;
		p.total_simbolos = 3;
		p.jogada_gratis = false;
		p.aceita_wild = false;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 50;
		premios.Add (p);
		p = null;

		// Symbol 3 pays 500, 100 and 25 for five, four and three symbols. Each symbol in this list
		// follows the same falling pattern, with a smaller count paying less.
		p = new Premio ();
		p.id_simbolo = 3;
		p.total_simbolos = 5;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 500;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 3;
		p.total_simbolos = 4;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 100;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 3;
		p.total_simbolos = 3;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 25;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 5;
		p.total_simbolos = 5;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 250;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 5;
		p.total_simbolos = 4;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 50;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 5;
		p.total_simbolos = 3;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 15;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 6;
		p.total_simbolos = 5;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 150;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 6;
		p.total_simbolos = 4;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 30;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 6;
		p.total_simbolos = 3;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 10;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 1;
		p.total_simbolos = 5;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 100;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 1;
		p.total_simbolos = 4;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 20;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 1;
		p.total_simbolos = 3;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 5;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 4;
		p.total_simbolos = 5;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 50;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 4;
		p.total_simbolos = 4;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 15;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 4;
		p.total_simbolos = 3;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 5;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 12;
		p.total_simbolos = 5;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 25;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 12;
		p.total_simbolos = 4;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 10;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 12;
		p.total_simbolos = 3;
		p.jogada_gratis = false;
		p.aceita_wild = true;
		p.bonus = false;
		p.premio_acumulado = false;
		p.valor_premio = 2;
		premios.Add (p);
		p = null;

		// Returned as built. Because a new list is made on each call, edits made by one caller do
		// not show up in later results.
		return premios;
	}

	/// <summary>
	/// Only symbol 2 appears here. Its entries set bonus true and carry five bonus values per count
	/// instead of valor_premio, which is left unassigned, as is premio_acumulado. Each count's
	/// values rise from valor_premio_bonus_1 to valor_premio_bonus_5, for example 50, 60, 70, 80,
	/// 90 for four symbols, and the three-symbol row starts at 1.
	/// </summary>
	public List<Premio> consultaPremioBonus() {

		List<Premio> premios = new List<Premio> ();

		Premio p = new Premio ();
		p.id_simbolo = 2;
		p.total_simbolos = 5;
		p.jogada_gratis = false;
		p.aceita_wild = false;
		p.bonus = true;
		p.valor_premio_bonus_1 = 100;
		p.valor_premio_bonus_2 = 150;
		p.valor_premio_bonus_3 = 200;
		p.valor_premio_bonus_4 = 300;
		p.valor_premio_bonus_5 = 400;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 2;
		p.total_simbolos = 4;
		p.jogada_gratis = false;
		p.aceita_wild = false;
		p.bonus = true;
		p.valor_premio_bonus_1 = 50;
		p.valor_premio_bonus_2 = 60;
		p.valor_premio_bonus_3 = 70;
		p.valor_premio_bonus_4 = 80;
		p.valor_premio_bonus_5 = 90;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 2;
		p.total_simbolos = 3;
		p.jogada_gratis = false;
		p.aceita_wild = false;
		p.bonus = true;
		p.valor_premio_bonus_1 = 1;
		p.valor_premio_bonus_2 = 10;
		p.valor_premio_bonus_3 = 20;
		p.valor_premio_bonus_4 = 30;
		p.valor_premio_bonus_5 = 40;
		premios.Add (p);
		p = null;

		return premios;
	}

	/// <summary>
	/// Symbol 9 with jogada_gratis true. qtde_jogada_gratis gives 15, 10 or 5 for five, four or
	/// three symbols, and no money value is assigned.
	/// </summary>
	public List<Premio> consultaPremioJogadaGratis() {
		
		List<Premio> premios = new List<Premio> ();

		Premio p = new Premio ();
		p.id_simbolo = 9;
		p.total_simbolos = 5;
		p.jogada_gratis = true;
		p.aceita_wild = false;
		p.bonus = false;
		p.qtde_jogada_gratis = 15;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 9;
		p.total_simbolos = 4;
		p.jogada_gratis = true;
		p.aceita_wild = false;
		p.bonus = false;
		p.qtde_jogada_gratis = 10;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 9;
		p.total_simbolos = 3;
		p.jogada_gratis = true;
		p.aceita_wild = false;
		p.bonus = false;
		p.qtde_jogada_gratis = 5;
		premios.Add (p);
		p = null;

		return premios;


	}

	/// <summary>
	/// Uses the same counts and free-play amounts as consultaPremioJogadaGratis, but for symbol 15.
	/// Keeping the two tables in step means editing both methods.
	/// </summary>
	public List<Premio> consultaPremioJogadaGratisOuro() {

		List<Premio> premios = new List<Premio> ();

		Premio p = new Premio ();
		p.id_simbolo = 15;
		p.total_simbolos = 5;
		p.jogada_gratis = true;
		p.aceita_wild = false;
		p.bonus = false;
		p.qtde_jogada_gratis = 15;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 15;
		p.total_simbolos = 4;
		p.jogada_gratis = true;
		p.aceita_wild = false;
		p.bonus = false;
		p.qtde_jogada_gratis = 10;
		premios.Add (p);
		p = null;

		p = new Premio ();
		p.id_simbolo = 15;
		p.total_simbolos = 3;
		p.jogada_gratis = true;
		p.aceita_wild = false;
		p.bonus = false;
		p.qtde_jogada_gratis = 5;
		premios.Add (p);
		p = null;

		return premios;


	}
}
