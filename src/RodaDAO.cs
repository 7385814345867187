using System.Collections.Generic;

/// <summary>
/// The reel strips, as lists of Roda. Each query builds a new list, so callers may change it. There
/// are four sets of five strips: _70_NORMAL, _CARTEIRA_CHEIA_92, _RTP_ALTO_50 and _70_SEM_BONUS.
/// In every strip id_roda runs 1 to the strip length in order with no gap (SorteioRodasDAO takes
/// the highest id_roda as the length and Reel indexes the list by id_roda - 1), and every strip has
/// more than 17 positions (a draw reads 17 consecutive positions, wrapping once).
/// Symbol ids: 0 wild; 1, 3, 4, 5, 6, 11 and 12 pay on the lines (11 also wins the jackpot);
/// 2 bonus; 7 free spins (counted on any reel); 8, 9 and 10 free spins at 2x, 3x and 5x (counted
/// only on reel 3, and only placed there).
/// The returns quoted per set are estimates for the prize table of PremioDAO, with the bonus games
/// taken at about 15 (bonus_3), 65 (bonus_4, four symbols) and 175 (five symbols) times the bet,
/// the free spins played on the _70_SEM_BONUS strips, and without the jackpot itself.
/// </summary>
public class RodaDAO {
	public RodaDAO() {

	}

	/// <summary>
	/// Turns the symbol ids of one strip, in strip order, into its list of Roda: position i of the
	/// array becomes id_roda i + 1.
	/// </summary>
	private List<Roda> montaRoda(int[] simbolos) {

		List<Roda> roda = new List<Roda> ();

		for (int i = 0; i < simbolos.Length; i++) {
			Roda r = new Roda ();
			r.id_roda = i + 1;
			r.id_Simbolo = simbolos [i];
			r.simbolo_nome = nomeSimbolo (simbolos [i]);
			roda.Add (r);
		}

		return roda;
	}

	private static string nomeSimbolo(int id_simbolo) {

		switch (id_simbolo) {
		case 0:
			return "wild";
		case 2:
			return "bonus";
		case 7:
			return "jogada_gratis";
		case 8:
			return "jogada_gratis_2x";
		case 9:
			return "jogada_gratis_3x";
		case 10:
			return "jogada_gratis_5x";
		case 11:
			return "acumulado";
		default:
			return "simbolo_" + id_simbolo;
		}
	}

	// ---- _70_NORMAL: the everyday set, about 70% return (estimated 72%: lines ~47%,
	// free spins ~13%, bonus ~12%).
	// The free-spin symbol 7 is on reels 1, 2 and 4 (and 7/8/9/10 on reel 3), the bonus symbol 2
	// once on every reel, the wild 0 on reels 2 to 4.

	public List<Roda> consultaRoda1_70_NORMAL() {
		return montaRoda (new int[] { 2, 1, 4, 7, 3, 4, 11, 5, 12, 6, 4, 12, 1, 12, 12, 3, 4, 12, 5, 12, 12, 4, 1, 12, 6, 3, 4, 12, 5, 12, 12 });
	}

	public List<Roda> consultaRoda2_70_NORMAL() {
		return montaRoda (new int[] { 0, 5, 6, 2, 3, 12, 7, 6, 12, 11, 5, 12, 1, 4, 6, 3, 12, 4, 5, 12, 4, 6, 4, 4, 12, 4, 3, 5, 1, 6, 12, 4, 4 });
	}

	public List<Roda> consultaRoda3_70_NORMAL() {
		return montaRoda (new int[] { 0, 6, 5, 2, 12, 4, 7, 4, 1, 8, 3, 5, 9, 6, 12, 10, 4, 4, 11, 5, 1, 3, 12, 4, 6, 1, 1, 5, 4, 1, 12, 1, 1, 3, 4, 1 });
	}

	public List<Roda> consultaRoda4_70_NORMAL() {
		return montaRoda (new int[] { 0, 12, 1, 2, 6, 1, 4, 3, 12, 7, 1, 12, 11, 6, 1, 5, 1, 12, 3, 12, 1, 6, 12, 12, 1, 12, 12, 1, 12, 3, 6, 5, 1 });
	}

	public List<Roda> consultaRoda5_70_NORMAL() {
		return montaRoda (new int[] { 2, 5, 6, 11, 12, 4, 3, 12, 6, 1, 4, 4, 5, 12, 4, 6, 4, 4, 12, 1, 4, 3, 5, 6, 12, 4, 4, 6, 12, 1, 4 });
	}

	// ---- _CARTEIRA_CHEIA_92: the rich set for a full wallet, about 92% return (estimated 94%:
	// lines ~56%, free spins ~27%, bonus ~11%). The wild on every reel and the symbol 7 on all
	// four outer reels, so free spins come about twice as often as in _70_NORMAL.

	public List<Roda> consultaRoda1_CARTEIRA_CHEIA_92() {
		return montaRoda (new int[] { 0, 4, 5, 2, 12, 6, 7, 4, 12, 11, 5, 4, 1, 6, 12, 3, 12, 4, 5, 12, 12, 6, 12, 12, 4, 5, 12, 1, 6, 12, 3 });
	}

	public List<Roda> consultaRoda2_CARTEIRA_CHEIA_92() {
		return montaRoda (new int[] { 0, 1, 12, 2, 3, 6, 7, 4, 12, 11, 4, 6, 5, 12, 1, 3, 4, 1, 6, 12, 1, 4, 1, 1, 6, 12, 3, 4, 5, 12, 1, 6, 4 });
	}

	public List<Roda> consultaRoda3_CARTEIRA_CHEIA_92() {
		return montaRoda (new int[] { 0, 4, 12, 2, 5, 1, 6, 3, 4, 7, 12, 12, 8, 1, 1, 9, 5, 4, 10, 12, 12, 11, 4, 1, 3, 12, 1, 5, 12, 1, 4, 1, 1, 12, 1, 1 });
	}

	public List<Roda> consultaRoda4_CARTEIRA_CHEIA_92() {
		return montaRoda (new int[] { 0, 5, 6, 2, 3, 4, 7, 6, 4, 11, 5, 12, 1, 4, 6, 3, 12, 12, 5, 4, 12, 6, 12, 12, 4, 12, 3, 5, 1, 6, 4, 12, 12 });
	}

	public List<Roda> consultaRoda5_CARTEIRA_CHEIA_92() {
		return montaRoda (new int[] { 0, 6, 12, 2, 5, 1, 3, 4, 6, 7, 12, 1, 11, 1, 6, 5, 4, 4, 12, 1, 4, 6, 4, 4, 1, 5, 12, 6, 4, 1, 4, 4 });
	}

	// ---- _RTP_ALTO_50: the poor set for a high RTP, about 50% return (estimated 49%: lines ~40%,
	// free spins ~4%, bonus ~4%). The wild only on reel 3, the symbol 7 only on reels 1 and 4 (and
	// reel 3), the bonus symbol 2 on reels 1 to 4 only.

	public List<Roda> consultaRoda1_RTP_ALTO_50() {
		return montaRoda (new int[] { 2, 3, 5, 7, 4, 4, 11, 1, 12, 6, 5, 4, 3, 12, 12, 1, 4, 12, 5, 12, 12, 4, 3, 1, 12, 6, 5, 4, 12, 12, 12, 1 });
	}

	public List<Roda> consultaRoda2_RTP_ALTO_50() {
		return montaRoda (new int[] { 2, 6, 4, 11, 5, 12, 1, 4, 6, 3, 12, 4, 5, 12, 4, 6, 4, 4, 12, 4, 5, 6, 1, 12, 4, 3, 4, 12, 5, 6, 4, 4, 12 });
	}

	public List<Roda> consultaRoda3_RTP_ALTO_50() {
		return montaRoda (new int[] { 0, 12, 4, 2, 1, 12, 6, 1, 5, 7, 4, 3, 8, 4, 12, 9, 12, 5, 10, 4, 1, 11, 12, 1, 3, 4, 1, 5, 12, 1, 4, 1, 1, 12, 1, 4, 3, 5 });
	}

	public List<Roda> consultaRoda4_RTP_ALTO_50() {
		return montaRoda (new int[] { 2, 3, 12, 7, 5, 6, 11, 1, 12, 4, 1, 6, 3, 12, 12, 5, 1, 12, 6, 12, 12, 1, 12, 3, 6, 4, 5, 1, 12, 12, 12, 6, 1 });
	}

	public List<Roda> consultaRoda5_RTP_ALTO_50() {
		return montaRoda (new int[] { 3, 12, 4, 11, 4, 6, 5, 12, 4, 1, 12, 4, 6, 4, 4, 12, 4, 4, 6, 1, 12, 5, 4, 12, 6, 4, 4, 4, 12, 1, 6 });
	}

	// ---- _70_SEM_BONUS: the _70_NORMAL strips with every bonus symbol 2 replaced by symbol 1, so
	// no bonus can start (used for the free spins). About 67% return (lines ~53%, free spins ~13%).

	public List<Roda> consultaRoda1_70_SEM_BONUS() {
		return montaRoda (new int[] { 1, 1, 4, 7, 3, 4, 11, 5, 12, 6, 4, 12, 1, 12, 12, 3, 4, 12, 5, 12, 12, 4, 1, 12, 6, 3, 4, 12, 5, 12, 12 });
	}

	public List<Roda> consultaRoda2_70_SEM_BONUS() {
		return montaRoda (new int[] { 0, 5, 6, 1, 3, 12, 7, 6, 12, 11, 5, 12, 1, 4, 6, 3, 12, 4, 5, 12, 4, 6, 4, 4, 12, 4, 3, 5, 1, 6, 12, 4, 4 });
	}

	public List<Roda> consultaRoda3_70_SEM_BONUS() {
		return montaRoda (new int[] { 0, 6, 5, 1, 12, 4, 7, 4, 1, 8, 3, 5, 9, 6, 12, 10, 4, 4, 11, 5, 1, 3, 12, 4, 6, 1, 1, 5, 4, 1, 12, 1, 1, 3, 4, 1 });
	}

	public List<Roda> consultaRoda4_70_SEM_BONUS() {
		return montaRoda (new int[] { 0, 12, 1, 1, 6, 1, 4, 3, 12, 7, 1, 12, 11, 6, 1, 5, 1, 12, 3, 12, 1, 6, 12, 12, 1, 12, 12, 1, 12, 3, 6, 5, 1 });
	}

	public List<Roda> consultaRoda5_70_SEM_BONUS() {
		return montaRoda (new int[] { 1, 5, 6, 11, 12, 4, 3, 12, 6, 1, 4, 4, 5, 12, 4, 6, 4, 4, 12, 1, 4, 3, 5, 6, 12, 4, 4, 6, 12, 1, 4 });
	}
}
