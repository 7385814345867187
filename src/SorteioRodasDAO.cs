/*
 * Draws one spin of a five-reel layout. Each public method loads five reel strips through RodaDAO,
 * finds each strip's highest id_roda, and asks RNGManager.getValueRoda for a start position per
 * reel. It then reads 17 consecutive positions from that start, wrapping past the highest id back
 * to 1, and copies each position's id, symbol id and symbol name into numbered fields of one
 * SorteioRodas object, returned as the only element of a list. The four methods run identical
 * steps and differ only in which five RodaDAO queries supply the strips. All of them call
 * SaveInformation.saveCicloMersenneTwister right after the five starts are drawn, and all advance
 * the shared static counter contadorteste.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Holds only static draw methods plus one static counter, so callers use the methods through the
/// class name and never need an instance. Every method builds a fresh RodaDAO and a fresh
/// SorteioRodas per call. No result is cached between calls; the only state that survives from one
/// draw to the next is contadorteste.
/// </summary>
public class SorteioRodasDAO : object
{
	/// <summary>
	/// Shared by all four draw methods and by every call in the process, whichever method runs.
	/// Each draw resets it to 0 when it already holds 41 and then adds 1, so after any call it lies
	/// between 1 and 41. Traced from its start value of 0: calls 1 to 41 leave it at 1 to 41, and
	/// call 42 sees 41, resets to 0 and ends at 1 again. It is not reset per method, so mixing
	/// methods still counts one cycle.
	/// </summary>
	private static int contadorteste = 0;

	/// <summary>
	/// Empty constructor that only chains to object. Creating an instance sets up no state, because
	/// the counter and all four draw methods are static.
	/// </summary>
	public SorteioRodasDAO() : base()
	{
	}
	/// <summary>
	/// Builds one spin from the strips returned by the five consultaRoda*_70_NORMAL queries. For
	/// each reel it draws a start id, then walks 17 steps (counter 0 to 16) from that start. At
	/// each step it looks up the strip entry whose id_roda equals the current position and copies
	/// that entry into slot counter + 1 of the reel. The result list always holds exactly one
	/// SorteioRodas, which also carries the five strip maxima in roda_1_max to roda_5_max.
	/// </summary>
	public static List<SorteioRodas> sorteio_70_normal()
	{
	
		// These start values are placeholders: each one is overwritten by the RNGManager draw
		// further down before any loop reads it, so the 1 here never reaches a slot.
		int roda_1_inicio = 1;
	
		int roda_2_inicio = 1;
	
		int roda_3_inicio = 1;
	
		int roda_4_inicio = 1;
	
		int roda_5_inicio = 1;
	

		// Always receives exactly one element, objretorno, just before the method returns. Callers
		// that read retorno[0] get the whole five-reel result.
		List<SorteioRodas> retorno = new List<SorteioRodas>();
		// Collects the whole spin. Each reel has 17 numbered slots, and each slot is three fields:
		// the strip id, the symbol id stored under _id_image, and the symbol name stored under
		// _image_nome. The object also carries the five strip maxima. A slot that no strip entry
		// matches keeps whatever value the new object started with, because the loops only assign
		// on a match.
		SorteioRodas objretorno = new SorteioRodas();
	
		// One step counter per reel, each running 0 to 16. The value plus 1 selects which of the
		// 17 slot fields is written, and the value added to the reel's start gives the strip
		// position to look up.
		int roda_1_contador = 0;
		int roda_2_contador = 0;
		int roda_3_contador = 0;
		int roda_4_contador = 0;
		int roda_5_contador = 0;

	
		// A single data-access instance serves all five strip queries of this draw. A new one is
		// created on every call; none is kept between calls.
		RodaDAO rodaDAO = null; 
		rodaDAO = new RodaDAO();

		List<Roda> consultaRoda1 = null;
		List<Roda> consultaRoda2 = null;
		List<Roda> consultaRoda3 = null;
		List<Roda> consultaRoda4 = null;
		List<Roda> consultaRoda5 = null;

		// Loads the five strips for this mode. Each list is searched by id_roda in the loops
		// below, and the search treats ids as the positions 1 to max in order. An id that is
		// missing from a list leaves the matching slot unfilled rather than failing.
		consultaRoda1 = rodaDAO.consultaRoda1_70_NORMAL();
		consultaRoda2 = rodaDAO.consultaRoda2_70_NORMAL();
		consultaRoda3 = rodaDAO.consultaRoda3_70_NORMAL();
		consultaRoda4 = rodaDAO.consultaRoda4_70_NORMAL();
		consultaRoda5 = rodaDAO.consultaRoda5_70_NORMAL();
	

		// Each reel's maximum id_roda becomes its wrap point: positions above it fold back to the
		// start of the strip. These values are stored on the result object as well as used here.
		// If id_roda is a non-nullable number, Max throws on an empty list, so an empty strip
		// stops the draw before any random value is taken.
		objretorno.roda_1_max = consultaRoda1.Max(p => p.id_roda);
		objretorno.roda_2_max = consultaRoda2.Max(p => p.id_roda);
		objretorno.roda_3_max = consultaRoda3.Max(p => p.id_roda);
		objretorno.roda_4_max = consultaRoda4.Max(p => p.id_roda);
		objretorno.roda_5_max = consultaRoda5.Max(p => p.id_roda);


		// One start position per reel, passing 1 and that reel's maximum id as the bounds. The
		// loops below rely on each start lying within 1 to max. A start above max would send even
		// step 0 into the wrap branch, where it lands at start minus max.
		roda_1_inicio = RNGManager.getValueRoda(1, objretorno.roda_1_max);
		roda_2_inicio = RNGManager.getValueRoda(1, objretorno.roda_2_max);
		roda_3_inicio = RNGManager.getValueRoda(1, objretorno.roda_3_max);
		roda_4_inicio = RNGManager.getValueRoda(1, objretorno.roda_4_max);
		roda_5_inicio = RNGManager.getValueRoda(1, objretorno.roda_5_max);
		// Runs once per draw, after all five getValueRoda calls and before any slot is filled.
		// Moving it above the draws would run it before this spin's five random values are taken.
		SaveInformation.saveCicloMersenneTwister();

        // Keeps the shared counter in the range 1 to 41: when it already holds 41 it drops to 0
        // here, and the increment just below brings it to 1.
        if(contadorteste == 41)
        {
        	contadorteste = 0;
        }

          // Advances the shared counter once per draw, whatever the result. On the very first draw
          // of the process it goes from 0 to 1.
          contadorteste++;
		// Reel 1: fills slots roda_1_1 to roda_1_17 from 17 consecutive strip positions. Worked
		// example with max 30 and start 25: steps 0 to 5 read ids 25 to 30, step 6 reads 31 - 30 =
		// 1, and step 16 reads 41 - 30 = 11. Each step runs a full search of the strip list.
		while (roda_1_contador <17)
		{
			// The folded position, computed on every step but read only by the else branch. There
			// the sum is above max, so this value is at least 1. With max 30, start 25 and step 7,
			// it is 32 - 30 = 2.
			int roda_verifica = (roda_1_inicio + roda_1_contador) - objretorno.roda_1_max;
			// Chooses between the plain position and the folded one. While start plus step stays
			// at or below max, the id is read directly. Past max, the else branch subtracts max
			// once. A single subtraction is enough for all 17 steps only when max is at least 16.
			// With max 10 and start 10, step 16 gives 26 - 10 = 16, which matches no id, so that
			// slot stays unfilled.
			if ((roda_1_inicio + roda_1_contador) <= objretorno.roda_1_max)
			{
				//no primeiro verificar a Roda1
				foreach (Roda o in (from p in consultaRoda1 where p.id_roda == (roda_1_inicio + roda_1_contador) select p))
				{

					// Turns the zero-based step into a one-based slot number: step 0 writes slot 1
					// and step 16 writes slot 17. Every iteration has a case, because the loop
					// never lets the step reach 17.
					switch ((roda_1_contador + 1))
					{
						case 1: //VERIFICANDO A RODA 1 - SIMBOLO 1

								// Each slot stores three values from the same strip entry. If the
								// strip list held two entries with the same id_roda, the foreach
								// would visit both, and the later one's three values would
								// overwrite the earlier one's.
								objretorno.roda_1_1 = o.id_roda;
								objretorno.roda_1_1_id_image = o.id_Simbolo;
								objretorno.roda_1_1_image_nome = o.simbolo_nome;

							break;

						case 2:

								objretorno.roda_1_2 = o.id_roda;
								objretorno.roda_1_2_id_image = o.id_Simbolo;
								objretorno.roda_1_2_image_nome = o.simbolo_nome;

							break;

						case 3: //VERIFICANDO A RODA 1 - SIMBOLO 3

								objretorno.roda_1_3 = o.id_roda;
								objretorno.roda_1_3_id_image = o.id_Simbolo;
								objretorno.roda_1_3_image_nome = o.simbolo_nome;

							break;

						case 4:

								objretorno.roda_1_4 = o.id_roda;
								objretorno.roda_1_4_id_image = o.id_Simbolo;
								objretorno.roda_1_4_image_nome = o.simbolo_nome;

							break;

						case 5:

								objretorno.roda_1_5 = o.id_roda;
								objretorno.roda_1_5_id_image = o.id_Simbolo;
								objretorno.roda_1_5_image_nome = o.simbolo_nome;

							break;


						case 6:

								objretorno.roda_1_6 = o.id_roda;
								objretorno.roda_1_6_id_image = o.id_Simbolo;
								objretorno.roda_1_6_image_nome = o.simbolo_nome;

							break;

						case 7:

								objretorno.roda_1_7 = o.id_roda;
								objretorno.roda_1_7_id_image = o.id_Simbolo;
								objretorno.roda_1_7_image_nome = o.simbolo_nome;

							break;

						case 8:

								objretorno.roda_1_8 = o.id_roda;
								objretorno.roda_1_8_id_image = o.id_Simbolo;
								objretorno.roda_1_8_image_nome = o.simbolo_nome;

							break;

						case 9:

								objretorno.roda_1_9 = o.id_roda;
								objretorno.roda_1_9_id_image = o.id_Simbolo;
								objretorno.roda_1_9_image_nome = o.simbolo_nome;

							break;

						case 10:

								objretorno.roda_1_10 = o.id_roda;
								objretorno.roda_1_10_id_image = o.id_Simbolo;
								objretorno.roda_1_10_image_nome = o.simbolo_nome;

							break;


						case 11:

								objretorno.roda_1_11 = o.id_roda;
								objretorno.roda_1_11_id_image = o.id_Simbolo;
								objretorno.roda_1_11_image_nome = o.simbolo_nome;

							break;

						case 12:

								objretorno.roda_1_12 = o.id_roda;
								objretorno.roda_1_12_id_image = o.id_Simbolo;
								objretorno.roda_1_12_image_nome = o.simbolo_nome;

							break;


						case 13:

								objretorno.roda_1_13 = o.id_roda;
								objretorno.roda_1_13_id_image = o.id_Simbolo;
								objretorno.roda_1_13_image_nome = o.simbolo_nome;

							break;

						case 14:

								objretorno.roda_1_14 = o.id_roda;
								objretorno.roda_1_14_id_image = o.id_Simbolo;
								objretorno.roda_1_14_image_nome = o.simbolo_nome;

							break;

						case 15:

								objretorno.roda_1_15 = o.id_roda;
								objretorno.roda_1_15_id_image = o.id_Simbolo;
								objretorno.roda_1_15_image_nome = o.simbolo_nome;

							break;


						case 16:

								objretorno.roda_1_16 = o.id_roda;
								objretorno.roda_1_16_id_image = o.id_Simbolo;
								objretorno.roda_1_16_image_nome = o.simbolo_nome;

							break;

						case 17: //VERIFICANDO A RODA 1 - SIMBOLO 17

								objretorno.roda_1_17 = o.id_roda;
								objretorno.roda_1_17_id_image = o.id_Simbolo;
								objretorno.roda_1_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped lookup for reel 1: the search uses the folded position instead of start
				// plus step. With max 30 and start 25, step 10 searches id 35 - 30 = 5. The slot
				// number still comes from the step, so the strip wrap does not disturb the slot
				// order.
				foreach (Roda o in (from p in consultaRoda1 where p.id_roda == roda_verifica select p))
				{
					// Same step-to-slot mapping as the direct branch. Only the id searched
					// differs, so slots still fill in order 1 to 17 whether or not the reel
					// wrapped.
					switch ((roda_1_contador + 1))
					{
						case 1: //VERIFICANDO A RODA 1 - SIMBOLO 1

							objretorno.roda_1_1 = o.id_roda;
							objretorno.roda_1_1_id_image = o.id_Simbolo;
							objretorno.roda_1_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_1_2 = o.id_roda;
							objretorno.roda_1_2_id_image = o.id_Simbolo;
							objretorno.roda_1_2_image_nome = o.simbolo_nome;

							break;

						case 3: //VERIFICANDO A RODA 1 - SIMBOLO 3

							objretorno.roda_1_3 = o.id_roda;
							objretorno.roda_1_3_id_image = o.id_Simbolo;
							objretorno.roda_1_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_1_4 = o.id_roda;
							objretorno.roda_1_4_id_image = o.id_Simbolo;
							objretorno.roda_1_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_1_5 = o.id_roda;
							objretorno.roda_1_5_id_image = o.id_Simbolo;
							objretorno.roda_1_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_1_6 = o.id_roda;
							objretorno.roda_1_6_id_image = o.id_Simbolo;
							objretorno.roda_1_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_1_7 = o.id_roda;
							objretorno.roda_1_7_id_image = o.id_Simbolo;
							objretorno.roda_1_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_1_8 = o.id_roda;
							objretorno.roda_1_8_id_image = o.id_Simbolo;
							objretorno.roda_1_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_1_9 = o.id_roda;
							objretorno.roda_1_9_id_image = o.id_Simbolo;
							objretorno.roda_1_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_1_10 = o.id_roda;
							objretorno.roda_1_10_id_image = o.id_Simbolo;
							objretorno.roda_1_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_1_11 = o.id_roda;
							objretorno.roda_1_11_id_image = o.id_Simbolo;
							objretorno.roda_1_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_1_12 = o.id_roda;
							objretorno.roda_1_12_id_image = o.id_Simbolo;
							objretorno.roda_1_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_1_13 = o.id_roda;
							objretorno.roda_1_13_id_image = o.id_Simbolo;
							objretorno.roda_1_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_1_14 = o.id_roda;
							objretorno.roda_1_14_id_image = o.id_Simbolo;
							objretorno.roda_1_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_1_15 = o.id_roda;
							objretorno.roda_1_15_id_image = o.id_Simbolo;
							objretorno.roda_1_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_1_16 = o.id_roda;
							objretorno.roda_1_16_id_image = o.id_Simbolo;
							objretorno.roda_1_16_image_nome = o.simbolo_nome;

							break;

						case 17: //VERIFICANDO A RODA 1 - SIMBOLO 17

							objretorno.roda_1_17 = o.id_roda;
							objretorno.roda_1_17_id_image = o.id_Simbolo;
							objretorno.roda_1_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}

			// Advances the step after either branch, so each of the 17 slots is visited exactly
			// once even when no strip entry matched.
			roda_1_contador++;
		}

		// Reel 2 repeats the reel 1 walk over its own strip and its own maximum. Example with max
		// 20 and start 20: step 0 reads id 20, step 1 folds to 21 - 20 = 1, and step 16 reads 36 -
		// 20 = 16, giving the strip order 20, 1, 2, ..., 16.
		while (roda_2_contador < 17)
		{
			// Folded position for reel 2, meaningful only once the sum exceeds roda_2_max. With
			// max 20 and start 20 it is 1 at step 1 and 16 at step 16.
			int roda_verifica = (roda_2_inicio + roda_2_contador) - objretorno.roda_2_max;
			// Reel 2 wraps only when its start is above roda_2_max - 16. With max 20 that means
			// starts 5 to 20; a start of 4 reads ids 4 to 20 without folding.
			if ((roda_2_inicio + roda_2_contador) <= objretorno.roda_2_max)
			{
				// Direct lookup on reel 2's strip. It compares id_roda with start plus step, so
				// with start 3 step 0 reads id 3 and step 16 reads id 19.
				foreach (Roda o in (from p in consultaRoda2 where p.id_roda == (roda_2_inicio + roda_2_contador) select p))
				{
					// Slot for reel 2 follows the step, not the strip id: the first value read
					// always goes to roda_2_1, even when the strip id is 20.
					switch ((roda_2_contador + 1))
					{
						case 1:

							objretorno.roda_2_1 = o.id_roda;
							objretorno.roda_2_1_id_image = o.id_Simbolo;
							objretorno.roda_2_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_2_2 = o.id_roda;
							objretorno.roda_2_2_id_image = o.id_Simbolo;
							objretorno.roda_2_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_2_3 = o.id_roda;
							objretorno.roda_2_3_id_image = o.id_Simbolo;
							objretorno.roda_2_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_2_4 = o.id_roda;
							objretorno.roda_2_4_id_image = o.id_Simbolo;
							objretorno.roda_2_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_2_5 = o.id_roda;
							objretorno.roda_2_5_id_image = o.id_Simbolo;
							objretorno.roda_2_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_2_6 = o.id_roda;
							objretorno.roda_2_6_id_image = o.id_Simbolo;
							objretorno.roda_2_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_2_7 = o.id_roda;
							objretorno.roda_2_7_id_image = o.id_Simbolo;
							objretorno.roda_2_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_2_8 = o.id_roda;
							objretorno.roda_2_8_id_image = o.id_Simbolo;
							objretorno.roda_2_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_2_9 = o.id_roda;
							objretorno.roda_2_9_id_image = o.id_Simbolo;
							objretorno.roda_2_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_2_10 = o.id_roda;
							objretorno.roda_2_10_id_image = o.id_Simbolo;
							objretorno.roda_2_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_2_11 = o.id_roda;
							objretorno.roda_2_11_id_image = o.id_Simbolo;
							objretorno.roda_2_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_2_12 = o.id_roda;
							objretorno.roda_2_12_id_image = o.id_Simbolo;
							objretorno.roda_2_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_2_13 = o.id_roda;
							objretorno.roda_2_13_id_image = o.id_Simbolo;
							objretorno.roda_2_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_2_14 = o.id_roda;
							objretorno.roda_2_14_id_image = o.id_Simbolo;
							objretorno.roda_2_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_2_15 = o.id_roda;
							objretorno.roda_2_15_id_image = o.id_Simbolo;
							objretorno.roda_2_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_2_16 = o.id_roda;
							objretorno.roda_2_16_id_image = o.id_Simbolo;
							objretorno.roda_2_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_2_17 = o.id_roda;
							objretorno.roda_2_17_id_image = o.id_Simbolo;
							objretorno.roda_2_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped lookup on reel 2's strip, searching the folded id. A folded id that the
				// list does not contain, such as a gap in the ids, leaves this slot untouched.
				foreach (Roda o in (from p in consultaRoda2 where p.id_roda == roda_verifica select p))
				{
					// Same step-to-slot mapping as the direct branch of reel 2, so the slots stay
					// contiguous across the wrap point.
					switch ((roda_2_contador + 1))
					{
						case 1:

							objretorno.roda_2_1 = o.id_roda;
							objretorno.roda_2_1_id_image = o.id_Simbolo;
							objretorno.roda_2_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_2_2 = o.id_roda;
							objretorno.roda_2_2_id_image = o.id_Simbolo;
							objretorno.roda_2_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_2_3 = o.id_roda;
							objretorno.roda_2_3_id_image = o.id_Simbolo;
							objretorno.roda_2_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_2_4 = o.id_roda;
							objretorno.roda_2_4_id_image = o.id_Simbolo;
							objretorno.roda_2_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_2_5 = o.id_roda;
							objretorno.roda_2_5_id_image = o.id_Simbolo;
							objretorno.roda_2_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_2_6 = o.id_roda;
							objretorno.roda_2_6_id_image = o.id_Simbolo;
							objretorno.roda_2_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_2_7 = o.id_roda;
							objretorno.roda_2_7_id_image = o.id_Simbolo;
							objretorno.roda_2_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_2_8 = o.id_roda;
							objretorno.roda_2_8_id_image = o.id_Simbolo;
							objretorno.roda_2_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_2_9 = o.id_roda;
							objretorno.roda_2_9_id_image = o.id_Simbolo;
							objretorno.roda_2_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_2_10 = o.id_roda;
							objretorno.roda_2_10_id_image = o.id_Simbolo;
							objretorno.roda_2_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_2_11 = o.id_roda;
							objretorno.roda_2_11_id_image = o.id_Simbolo;
							objretorno.roda_2_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_2_12 = o.id_roda;
							objretorno.roda_2_12_id_image = o.id_Simbolo;
							objretorno.roda_2_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_2_13 = o.id_roda;
							objretorno.roda_2_13_id_image = o.id_Simbolo;
							objretorno.roda_2_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_2_14 = o.id_roda;
							objretorno.roda_2_14_id_image = o.id_Simbolo;
							objretorno.roda_2_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_2_15 = o.id_roda;
							objretorno.roda_2_15_id_image = o.id_Simbolo;
							objretorno.roda_2_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_2_16 = o.id_roda;
							objretorno.roda_2_16_id_image = o.id_Simbolo;
							objretorno.roda_2_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_2_17 = o.id_roda;
							objretorno.roda_2_17_id_image = o.id_Simbolo;
							objretorno.roda_2_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Moves reel 2 to its next step; the loop stops after step 16, so exactly 17 slots are
			// visited.
			roda_2_contador++;
		}


		// Reel 3 uses its own strip and maximum. Example with max 40 and start 10: all 17 steps
		// stay at or below 40, reading ids 10 to 26 with no folding. Folding starts only for
		// starts above 40 - 16 = 24.
		while (roda_3_contador < 17)
		{
			// Folded position for reel 3. With max 40 and start 30, step 11 gives 41 - 40 = 1 and
			// step 16 gives 46 - 40 = 6.
			int roda_verifica = (roda_3_inicio + roda_3_contador) - objretorno.roda_3_max;
			// Direct branch for reel 3 while start plus step is at most roda_3_max. The comparison
			// includes the maximum itself, so the last strip id is read directly and not folded to
			// 0.
			if ((roda_3_inicio + roda_3_contador) <= objretorno.roda_3_max)
			{
				// Searches reel 3's strip for the direct id. Each search scans the whole list, so
				// a strip of n entries costs 17 scans of n per reel.
				foreach (Roda o in (from p in consultaRoda3 where p.id_roda == (roda_3_inicio + roda_3_contador) select p))
				{
					// Step 0 to 16 maps to slots roda_3_1 to roda_3_17 in order.
					switch ((roda_3_contador + 1))
					{
						case 1:

							objretorno.roda_3_1 = o.id_roda;
							objretorno.roda_3_1_id_image = o.id_Simbolo;
							objretorno.roda_3_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_3_2 = o.id_roda;
							objretorno.roda_3_2_id_image = o.id_Simbolo;
							objretorno.roda_3_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_3_3 = o.id_roda;
							objretorno.roda_3_3_id_image = o.id_Simbolo;
							objretorno.roda_3_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_3_4 = o.id_roda;
							objretorno.roda_3_4_id_image = o.id_Simbolo;
							objretorno.roda_3_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_3_5 = o.id_roda;
							objretorno.roda_3_5_id_image = o.id_Simbolo;
							objretorno.roda_3_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_3_6 = o.id_roda;
							objretorno.roda_3_6_id_image = o.id_Simbolo;
							objretorno.roda_3_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_3_7 = o.id_roda;
							objretorno.roda_3_7_id_image = o.id_Simbolo;
							objretorno.roda_3_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_3_8 = o.id_roda;
							objretorno.roda_3_8_id_image = o.id_Simbolo;
							objretorno.roda_3_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_3_9 = o.id_roda;
							objretorno.roda_3_9_id_image = o.id_Simbolo;
							objretorno.roda_3_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_3_10 = o.id_roda;
							objretorno.roda_3_10_id_image = o.id_Simbolo;
							objretorno.roda_3_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_3_11 = o.id_roda;
							objretorno.roda_3_11_id_image = o.id_Simbolo;
							objretorno.roda_3_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_3_12 = o.id_roda;
							objretorno.roda_3_12_id_image = o.id_Simbolo;
							objretorno.roda_3_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_3_13 = o.id_roda;
							objretorno.roda_3_13_id_image = o.id_Simbolo;
							objretorno.roda_3_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_3_14 = o.id_roda;
							objretorno.roda_3_14_id_image = o.id_Simbolo;
							objretorno.roda_3_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_3_15 = o.id_roda;
							objretorno.roda_3_15_id_image = o.id_Simbolo;
							objretorno.roda_3_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_3_16 = o.id_roda;
							objretorno.roda_3_16_id_image = o.id_Simbolo;
							objretorno.roda_3_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_3_17 = o.id_roda;
							objretorno.roda_3_17_id_image = o.id_Simbolo;
							objretorno.roda_3_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped lookup on reel 3. With max 40 and start 30, steps 11 to 16 search ids 1
				// to 6.
				foreach (Roda o in (from p in consultaRoda3 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as the direct branch, so roda_3_12 after a fold holds strip id
					// 1 in the max 40, start 30 example.
					switch ((roda_3_contador + 1))
					{
						case 1:

							objretorno.roda_3_1 = o.id_roda;
							objretorno.roda_3_1_id_image = o.id_Simbolo;
							objretorno.roda_3_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_3_2 = o.id_roda;
							objretorno.roda_3_2_id_image = o.id_Simbolo;
							objretorno.roda_3_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_3_3 = o.id_roda;
							objretorno.roda_3_3_id_image = o.id_Simbolo;
							objretorno.roda_3_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_3_4 = o.id_roda;
							objretorno.roda_3_4_id_image = o.id_Simbolo;
							objretorno.roda_3_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_3_5 = o.id_roda;
							objretorno.roda_3_5_id_image = o.id_Simbolo;
							objretorno.roda_3_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_3_6 = o.id_roda;
							objretorno.roda_3_6_id_image = o.id_Simbolo;
							objretorno.roda_3_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_3_7 = o.id_roda;
							objretorno.roda_3_7_id_image = o.id_Simbolo;
							objretorno.roda_3_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_3_8 = o.id_roda;
							objretorno.roda_3_8_id_image = o.id_Simbolo;
							objretorno.roda_3_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_3_9 = o.id_roda;
							objretorno.roda_3_9_id_image = o.id_Simbolo;
							objretorno.roda_3_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_3_10 = o.id_roda;
							objretorno.roda_3_10_id_image = o.id_Simbolo;
							objretorno.roda_3_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_3_11 = o.id_roda;
							objretorno.roda_3_11_id_image = o.id_Simbolo;
							objretorno.roda_3_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_3_12 = o.id_roda;
							objretorno.roda_3_12_id_image = o.id_Simbolo;
							objretorno.roda_3_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_3_13 = o.id_roda;
							objretorno.roda_3_13_id_image = o.id_Simbolo;
							objretorno.roda_3_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_3_14 = o.id_roda;
							objretorno.roda_3_14_id_image = o.id_Simbolo;
							objretorno.roda_3_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_3_15 = o.id_roda;
							objretorno.roda_3_15_id_image = o.id_Simbolo;
							objretorno.roda_3_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_3_16 = o.id_roda;
							objretorno.roda_3_16_id_image = o.id_Simbolo;
							objretorno.roda_3_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_3_17 = o.id_roda;
							objretorno.roda_3_17_id_image = o.id_Simbolo;
							objretorno.roda_3_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next step for reel 3. Reels are filled one after another, so reel 4 begins only
			// after all 17 reel 3 slots are visited.
			roda_3_contador++;
		}


		// Reel 4 walks its strip the same way. Example with max 17 and start 1: ids 1 to 17 are
		// read with no fold. With start 2, steps 0 to 15 read ids 2 to 17 and step 16 folds 18 -
		// 17 = 1 into roda_4_17.
		while (roda_4_contador < 17)
		{
			// Folded position for reel 4. With max 17 and start 2 it reaches 1 only on the last
			// step.
			int roda_verifica = (roda_4_inicio + roda_4_contador) - objretorno.roda_4_max;
			// With max 17, this branch holds for start plus step up to 17; any larger start means
			// the later steps go through the else branch.
			if ((roda_4_inicio + roda_4_contador) <= objretorno.roda_4_max)
			{
				// Direct search on reel 4's strip by id_roda equal to start plus step.
				foreach (Roda o in (from p in consultaRoda4 where p.id_roda == (roda_4_inicio + roda_4_contador) select p))
				{
					// Slot number for reel 4 is step plus 1: step 16 writes roda_4_17.
					switch ((roda_4_contador + 1))
					{
						case 1:

							objretorno.roda_4_1 = o.id_roda;
							objretorno.roda_4_1_id_image = o.id_Simbolo;
							objretorno.roda_4_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_4_2 = o.id_roda;
							objretorno.roda_4_2_id_image = o.id_Simbolo;
							objretorno.roda_4_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_4_3 = o.id_roda;
							objretorno.roda_4_3_id_image = o.id_Simbolo;
							objretorno.roda_4_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_4_4 = o.id_roda;
							objretorno.roda_4_4_id_image = o.id_Simbolo;
							objretorno.roda_4_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_4_5 = o.id_roda;
							objretorno.roda_4_5_id_image = o.id_Simbolo;
							objretorno.roda_4_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_4_6 = o.id_roda;
							objretorno.roda_4_6_id_image = o.id_Simbolo;
							objretorno.roda_4_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_4_7 = o.id_roda;
							objretorno.roda_4_7_id_image = o.id_Simbolo;
							objretorno.roda_4_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_4_8 = o.id_roda;
							objretorno.roda_4_8_id_image = o.id_Simbolo;
							objretorno.roda_4_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_4_9 = o.id_roda;
							objretorno.roda_4_9_id_image = o.id_Simbolo;
							objretorno.roda_4_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_4_10 = o.id_roda;
							objretorno.roda_4_10_id_image = o.id_Simbolo;
							objretorno.roda_4_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_4_11 = o.id_roda;
							objretorno.roda_4_11_id_image = o.id_Simbolo;
							objretorno.roda_4_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_4_12 = o.id_roda;
							objretorno.roda_4_12_id_image = o.id_Simbolo;
							objretorno.roda_4_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_4_13 = o.id_roda;
							objretorno.roda_4_13_id_image = o.id_Simbolo;
							objretorno.roda_4_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_4_14 = o.id_roda;
							objretorno.roda_4_14_id_image = o.id_Simbolo;
							objretorno.roda_4_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_4_15 = o.id_roda;
							objretorno.roda_4_15_id_image = o.id_Simbolo;
							objretorno.roda_4_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_4_16 = o.id_roda;
							objretorno.roda_4_16_id_image = o.id_Simbolo;
							objretorno.roda_4_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_4_17 = o.id_roda;
							objretorno.roda_4_17_id_image = o.id_Simbolo;
							objretorno.roda_4_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search on reel 4's strip by the folded id. The fold subtracts roda_4_max
				// once only.
				foreach (Roda o in (from p in consultaRoda4 where p.id_roda == roda_verifica select p))
				{
					// Same step-to-slot mapping as the direct branch of reel 4.
					switch ((roda_4_contador + 1))
					{
						case 1:

							objretorno.roda_4_1 = o.id_roda;
							objretorno.roda_4_1_id_image = o.id_Simbolo;
							objretorno.roda_4_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_4_2 = o.id_roda;
							objretorno.roda_4_2_id_image = o.id_Simbolo;
							objretorno.roda_4_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_4_3 = o.id_roda;
							objretorno.roda_4_3_id_image = o.id_Simbolo;
							objretorno.roda_4_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_4_4 = o.id_roda;
							objretorno.roda_4_4_id_image = o.id_Simbolo;
							objretorno.roda_4_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_4_5 = o.id_roda;
							objretorno.roda_4_5_id_image = o.id_Simbolo;
							objretorno.roda_4_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_4_6 = o.id_roda;
							objretorno.roda_4_6_id_image = o.id_Simbolo;
							objretorno.roda_4_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_4_7 = o.id_roda;
							objretorno.roda_4_7_id_image = o.id_Simbolo;
							objretorno.roda_4_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_4_8 = o.id_roda;
							objretorno.roda_4_8_id_image = o.id_Simbolo;
							objretorno.roda_4_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_4_9 = o.id_roda;
							objretorno.roda_4_9_id_image = o.id_Simbolo;
							objretorno.roda_4_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_4_10 = o.id_roda;
							objretorno.roda_4_10_id_image = o.id_Simbolo;
							objretorno.roda_4_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_4_11 = o.id_roda;
							objretorno.roda_4_11_id_image = o.id_Simbolo;
							objretorno.roda_4_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_4_12 = o.id_roda;
							objretorno.roda_4_12_id_image = o.id_Simbolo;
							objretorno.roda_4_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_4_13 = o.id_roda;
							objretorno.roda_4_13_id_image = o.id_Simbolo;
							objretorno.roda_4_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_4_14 = o.id_roda;
							objretorno.roda_4_14_id_image = o.id_Simbolo;
							objretorno.roda_4_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_4_15 = o.id_roda;
							objretorno.roda_4_15_id_image = o.id_Simbolo;
							objretorno.roda_4_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_4_16 = o.id_roda;
							objretorno.roda_4_16_id_image = o.id_Simbolo;
							objretorno.roda_4_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_4_17 = o.id_roda;
							objretorno.roda_4_17_id_image = o.id_Simbolo;
							objretorno.roda_4_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next step for reel 4; reel 5 starts after all 17 of its slots are visited.
			roda_4_contador++;
		}

		// Reel 5, the last walk. Example with max 25 and start 12: steps 0 to 13 read ids 12 to
		// 25, step 14 folds to 26 - 25 = 1, and step 16 reads 3.
		while (roda_5_contador < 17)
		{
			// Folded position for reel 5: in the max 25, start 12 example it is 1, 2 and 3 on
			// steps 14, 15 and 16.
			int roda_verifica = (roda_5_inicio + roda_5_contador) - objretorno.roda_5_max;
			// Reel 5 reads directly while start plus step stays at or below roda_5_max; with max
			// 25 and start 12 that is steps 0 to 13.
			if ((roda_5_inicio + roda_5_contador) <= objretorno.roda_5_max)
			{
				// Direct search on reel 5's strip for id start plus step.
				foreach (Roda o in (from p in consultaRoda5 where p.id_roda == (roda_5_inicio + roda_5_contador) select p))
				{
					// Step 0 to 16 becomes slots roda_5_1 to roda_5_17.
					switch ((roda_5_contador + 1))
					{
						case 1:

							objretorno.roda_5_1 = o.id_roda;
							objretorno.roda_5_1_id_image = o.id_Simbolo;
							objretorno.roda_5_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_5_2 = o.id_roda;
							objretorno.roda_5_2_id_image = o.id_Simbolo;
							objretorno.roda_5_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_5_3 = o.id_roda;
							objretorno.roda_5_3_id_image = o.id_Simbolo;
							objretorno.roda_5_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_5_4 = o.id_roda;
							objretorno.roda_5_4_id_image = o.id_Simbolo;
							objretorno.roda_5_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_5_5 = o.id_roda;
							objretorno.roda_5_5_id_image = o.id_Simbolo;
							objretorno.roda_5_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_5_6 = o.id_roda;
							objretorno.roda_5_6_id_image = o.id_Simbolo;
							objretorno.roda_5_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_5_7 = o.id_roda;
							objretorno.roda_5_7_id_image = o.id_Simbolo;
							objretorno.roda_5_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_5_8 = o.id_roda;
							objretorno.roda_5_8_id_image = o.id_Simbolo;
							objretorno.roda_5_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_5_9 = o.id_roda;
							objretorno.roda_5_9_id_image = o.id_Simbolo;
							objretorno.roda_5_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_5_10 = o.id_roda;
							objretorno.roda_5_10_id_image = o.id_Simbolo;
							objretorno.roda_5_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_5_11 = o.id_roda;
							objretorno.roda_5_11_id_image = o.id_Simbolo;
							objretorno.roda_5_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_5_12 = o.id_roda;
							objretorno.roda_5_12_id_image = o.id_Simbolo;
							objretorno.roda_5_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_5_13 = o.id_roda;
							objretorno.roda_5_13_id_image = o.id_Simbolo;
							objretorno.roda_5_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_5_14 = o.id_roda;
							objretorno.roda_5_14_id_image = o.id_Simbolo;
							objretorno.roda_5_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_5_15 = o.id_roda;
							objretorno.roda_5_15_id_image = o.id_Simbolo;
							objretorno.roda_5_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_5_16 = o.id_roda;
							objretorno.roda_5_16_id_image = o.id_Simbolo;
							objretorno.roda_5_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_5_17 = o.id_roda;
							objretorno.roda_5_17_id_image = o.id_Simbolo;
							objretorno.roda_5_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search on reel 5's strip. In the max 25, start 12 example it fills
				// roda_5_15 to roda_5_17 with ids 1 to 3.
				foreach (Roda o in (from p in consultaRoda5 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 5's direct branch, keeping slot order independent of
					// where the strip wrapped.
					switch ((roda_5_contador + 1))
					{
						case 1:

							objretorno.roda_5_1 = o.id_roda;
							objretorno.roda_5_1_id_image = o.id_Simbolo;
							objretorno.roda_5_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_5_2 = o.id_roda;
							objretorno.roda_5_2_id_image = o.id_Simbolo;
							objretorno.roda_5_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_5_3 = o.id_roda;
							objretorno.roda_5_3_id_image = o.id_Simbolo;
							objretorno.roda_5_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_5_4 = o.id_roda;
							objretorno.roda_5_4_id_image = o.id_Simbolo;
							objretorno.roda_5_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_5_5 = o.id_roda;
							objretorno.roda_5_5_id_image = o.id_Simbolo;
							objretorno.roda_5_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_5_6 = o.id_roda;
							objretorno.roda_5_6_id_image = o.id_Simbolo;
							objretorno.roda_5_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_5_7 = o.id_roda;
							objretorno.roda_5_7_id_image = o.id_Simbolo;
							objretorno.roda_5_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_5_8 = o.id_roda;
							objretorno.roda_5_8_id_image = o.id_Simbolo;
							objretorno.roda_5_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_5_9 = o.id_roda;
							objretorno.roda_5_9_id_image = o.id_Simbolo;
							objretorno.roda_5_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_5_10 = o.id_roda;
							objretorno.roda_5_10_id_image = o.id_Simbolo;
							objretorno.roda_5_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_5_11 = o.id_roda;
							objretorno.roda_5_11_id_image = o.id_Simbolo;
							objretorno.roda_5_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_5_12 = o.id_roda;
							objretorno.roda_5_12_id_image = o.id_Simbolo;
							objretorno.roda_5_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_5_13 = o.id_roda;
							objretorno.roda_5_13_id_image = o.id_Simbolo;
							objretorno.roda_5_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_5_14 = o.id_roda;
							objretorno.roda_5_14_id_image = o.id_Simbolo;
							objretorno.roda_5_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_5_15 = o.id_roda;
							objretorno.roda_5_15_id_image = o.id_Simbolo;
							objretorno.roda_5_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_5_16 = o.id_roda;
							objretorno.roda_5_16_id_image = o.id_Simbolo;
							objretorno.roda_5_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_5_17 = o.id_roda;
							objretorno.roda_5_17_id_image = o.id_Simbolo;
							objretorno.roda_5_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next step for reel 5; after step 16 all five reels are filled and the method packs
			// the result.
			roda_5_contador++;
		}

		// Adds the single filled result. Slots whose ids matched no strip entry are still in their
		// initial state here.
		retorno.Add(objretorno);

		// Returns a one-element list; the five maxima on that element tell callers where each
		// strip wrapped.
		return retorno;
	}



	/// <summary>
	/// Same draw as sorteio_70_normal, fed by the five consultaRoda*_CARTEIRA_CHEIA_92 queries.
	/// Start draw, the save call, counter handling, the 17-step walk with one fold past the
	/// maximum, and the three fields per slot are all identical; only the strips differ, so each
	/// reel's maximum and the symbols read come from these lists.
	/// </summary>
	public static List<SorteioRodas> sorteio_carteira_cheia()
	{

		// Placeholder starts, replaced by the getValueRoda results before the reel loops read
		// them.
		int roda_1_inicio = 1;

		int roda_2_inicio = 1;

		int roda_3_inicio = 1;

		int roda_4_inicio = 1;

		int roda_5_inicio = 1;




		// Holds the single result of this draw; it receives exactly one element before return.
		List<SorteioRodas> retorno = new List<SorteioRodas>();
		// Fresh result object per call, so no slot carries over from an earlier draw of any
		// method.
		SorteioRodas objretorno = new SorteioRodas();

		// Per-reel step counters, 0 to 16; step plus 1 is the slot number and start plus step the
		// strip position.
		int roda_1_contador = 0;
		int roda_2_contador = 0;
		int roda_3_contador = 0;
		int roda_4_contador = 0;
		int roda_5_contador = 0;


		// New data-access instance for the five queries of this draw only.
		RodaDAO rodaDAO = null;
		rodaDAO = new RodaDAO();

		List<Roda> consultaRoda1 = null;
		List<Roda> consultaRoda2 = null;
		List<Roda> consultaRoda3 = null;
		List<Roda> consultaRoda4 = null;
		List<Roda> consultaRoda5 = null;

		// Five strips for this mode. The loops treat each list's ids as positions 1 to max; a gap
		// in the ids leaves a slot unfilled instead of failing.
		consultaRoda1 = rodaDAO.consultaRoda1_CARTEIRA_CHEIA_92();
		consultaRoda2 = rodaDAO.consultaRoda2_CARTEIRA_CHEIA_92();
		consultaRoda3 = rodaDAO.consultaRoda3_CARTEIRA_CHEIA_92();
		consultaRoda4 = rodaDAO.consultaRoda4_CARTEIRA_CHEIA_92();
		consultaRoda5 = rodaDAO.consultaRoda5_CARTEIRA_CHEIA_92();


		// Maxima used as the fold point for each reel and stored on the result. If id_roda is a
		// non-nullable number, an empty list makes Max throw here.
		objretorno.roda_1_max = consultaRoda1.Max(p => p.id_roda);
		objretorno.roda_2_max = consultaRoda2.Max(p => p.id_roda);
		objretorno.roda_3_max = consultaRoda3.Max(p => p.id_roda);
		objretorno.roda_4_max = consultaRoda4.Max(p => p.id_roda);
		objretorno.roda_5_max = consultaRoda5.Max(p => p.id_roda);


		// Start per reel, passing 1 and the reel's maximum as bounds. The walk assumes the start
		// lies in that range.
		roda_1_inicio = RNGManager.getValueRoda(1, objretorno.roda_1_max);
		roda_2_inicio = RNGManager.getValueRoda(1, objretorno.roda_2_max);
		roda_3_inicio = RNGManager.getValueRoda(1, objretorno.roda_3_max);
		roda_4_inicio = RNGManager.getValueRoda(1, objretorno.roda_4_max);
		roda_5_inicio = RNGManager.getValueRoda(1, objretorno.roda_5_max);
		// Runs once per draw, after the five starts are taken and before any slot is filled, as in
		// every draw method here.
		SaveInformation.saveCicloMersenneTwister();

        // Shared counter rule: 41 resets to 0, then the increment below makes it 1, so its value
        // cycles 1 to 41 across all draw methods together.
        if(contadorteste == 41)
        {

        	contadorteste = 0;
        }

          // One step of the shared cycle for this draw. A call to this method followed by one to
          // sorteio_70_normal advances it by two.
          contadorteste++;
		// Reel 1 for this mode: 17 slots from the drawn start. Example with max 22 and start 18:
		// steps 0 to 4 read ids 18 to 22, step 5 folds to 23 - 22 = 1, and step 16 reads 12.
		while (roda_1_contador < 17)
		{
			// Folded position, used only when start plus step is above roda_1_max; then it is at
			// least 1.
			int roda_verifica = (roda_1_inicio + roda_1_contador) - objretorno.roda_1_max;
			// Direct read while the position is at most the maximum. A strip with fewer than 16
			// ids can fold past its end twice, and those slots find no id.
			if ((roda_1_inicio + roda_1_contador) <= objretorno.roda_1_max)
			{
				//no primeiro verificar a Roda1
				foreach (Roda o in (from p in consultaRoda1 where p.id_roda == (roda_1_inicio + roda_1_contador) select p))
				{

					// Zero-based step to one-based slot: step 0 writes roda_1_1, step 16 writes
					// roda_1_17.
					switch ((roda_1_contador + 1))
					{
						case 1: //VERIFICANDO A RODA 1 - SIMBOLO 1

								objretorno.roda_1_1 = o.id_roda;
								objretorno.roda_1_1_id_image = o.id_Simbolo;
								objretorno.roda_1_1_image_nome = o.simbolo_nome;

							break;

						case 2:

								objretorno.roda_1_2 = o.id_roda;
								objretorno.roda_1_2_id_image = o.id_Simbolo;
								objretorno.roda_1_2_image_nome = o.simbolo_nome;

							break;

						case 3: //VERIFICANDO A RODA 1 - SIMBOLO 3

								objretorno.roda_1_3 = o.id_roda;
								objretorno.roda_1_3_id_image = o.id_Simbolo;
								objretorno.roda_1_3_image_nome = o.simbolo_nome;

							break;

						case 4:

								objretorno.roda_1_4 = o.id_roda;
								objretorno.roda_1_4_id_image = o.id_Simbolo;
								objretorno.roda_1_4_image_nome = o.simbolo_nome;

							break;

						case 5:

								objretorno.roda_1_5 = o.id_roda;
								objretorno.roda_1_5_id_image = o.id_Simbolo;
								objretorno.roda_1_5_image_nome = o.simbolo_nome;

							break;


						case 6:

								objretorno.roda_1_6 = o.id_roda;
								objretorno.roda_1_6_id_image = o.id_Simbolo;
								objretorno.roda_1_6_image_nome = o.simbolo_nome;

							break;

						case 7:

								objretorno.roda_1_7 = o.id_roda;
								objretorno.roda_1_7_id_image = o.id_Simbolo;
								objretorno.roda_1_7_image_nome = o.simbolo_nome;

							break;

						case 8:

								objretorno.roda_1_8 = o.id_roda;
								objretorno.roda_1_8_id_image = o.id_Simbolo;
								objretorno.roda_1_8_image_nome = o.simbolo_nome;

							break;

						case 9:

								objretorno.roda_1_9 = o.id_roda;
								objretorno.roda_1_9_id_image = o.id_Simbolo;
								objretorno.roda_1_9_image_nome = o.simbolo_nome;

							break;

						case 10:

								objretorno.roda_1_10 = o.id_roda;
								objretorno.roda_1_10_id_image = o.id_Simbolo;
								objretorno.roda_1_10_image_nome = o.simbolo_nome;

							break;


						case 11:

								objretorno.roda_1_11 = o.id_roda;
								objretorno.roda_1_11_id_image = o.id_Simbolo;
								objretorno.roda_1_11_image_nome = o.simbolo_nome;

							break;

						case 12:

								objretorno.roda_1_12 = o.id_roda;
								objretorno.roda_1_12_id_image = o.id_Simbolo;
								objretorno.roda_1_12_image_nome = o.simbolo_nome;

							break;


						case 13:

								objretorno.roda_1_13 = o.id_roda;
								objretorno.roda_1_13_id_image = o.id_Simbolo;
								objretorno.roda_1_13_image_nome = o.simbolo_nome;

							break;

						case 14:

								objretorno.roda_1_14 = o.id_roda;
								objretorno.roda_1_14_id_image = o.id_Simbolo;
								objretorno.roda_1_14_image_nome = o.simbolo_nome;

							break;

						case 15:

								objretorno.roda_1_15 = o.id_roda;
								objretorno.roda_1_15_id_image = o.id_Simbolo;
								objretorno.roda_1_15_image_nome = o.simbolo_nome;

							break;


						case 16:

								objretorno.roda_1_16 = o.id_roda;
								objretorno.roda_1_16_id_image = o.id_Simbolo;
								objretorno.roda_1_16_image_nome = o.simbolo_nome;

							break;

						case 17: //VERIFICANDO A RODA 1 - SIMBOLO 17

								objretorno.roda_1_17 = o.id_roda;
								objretorno.roda_1_17_id_image = o.id_Simbolo;
								objretorno.roda_1_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search on reel 1's strip; with max 22 and start 18, step 5 searches id
				// 1.
				foreach (Roda o in (from p in consultaRoda1 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as the direct branch, so slot order follows the step only.
					switch ((roda_1_contador + 1))
					{
						case 1: //VERIFICANDO A RODA 1 - SIMBOLO 1

							objretorno.roda_1_1 = o.id_roda;
							objretorno.roda_1_1_id_image = o.id_Simbolo;
							objretorno.roda_1_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_1_2 = o.id_roda;
							objretorno.roda_1_2_id_image = o.id_Simbolo;
							objretorno.roda_1_2_image_nome = o.simbolo_nome;

							break;

						case 3: //VERIFICANDO A RODA 1 - SIMBOLO 3

							objretorno.roda_1_3 = o.id_roda;
							objretorno.roda_1_3_id_image = o.id_Simbolo;
							objretorno.roda_1_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_1_4 = o.id_roda;
							objretorno.roda_1_4_id_image = o.id_Simbolo;
							objretorno.roda_1_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_1_5 = o.id_roda;
							objretorno.roda_1_5_id_image = o.id_Simbolo;
							objretorno.roda_1_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_1_6 = o.id_roda;
							objretorno.roda_1_6_id_image = o.id_Simbolo;
							objretorno.roda_1_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_1_7 = o.id_roda;
							objretorno.roda_1_7_id_image = o.id_Simbolo;
							objretorno.roda_1_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_1_8 = o.id_roda;
							objretorno.roda_1_8_id_image = o.id_Simbolo;
							objretorno.roda_1_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_1_9 = o.id_roda;
							objretorno.roda_1_9_id_image = o.id_Simbolo;
							objretorno.roda_1_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_1_10 = o.id_roda;
							objretorno.roda_1_10_id_image = o.id_Simbolo;
							objretorno.roda_1_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_1_11 = o.id_roda;
							objretorno.roda_1_11_id_image = o.id_Simbolo;
							objretorno.roda_1_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_1_12 = o.id_roda;
							objretorno.roda_1_12_id_image = o.id_Simbolo;
							objretorno.roda_1_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_1_13 = o.id_roda;
							objretorno.roda_1_13_id_image = o.id_Simbolo;
							objretorno.roda_1_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_1_14 = o.id_roda;
							objretorno.roda_1_14_id_image = o.id_Simbolo;
							objretorno.roda_1_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_1_15 = o.id_roda;
							objretorno.roda_1_15_id_image = o.id_Simbolo;
							objretorno.roda_1_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_1_16 = o.id_roda;
							objretorno.roda_1_16_id_image = o.id_Simbolo;
							objretorno.roda_1_16_image_nome = o.simbolo_nome;

							break;

						case 17: //VERIFICANDO A RODA 1 - SIMBOLO 17

							objretorno.roda_1_17 = o.id_roda;
							objretorno.roda_1_17_id_image = o.id_Simbolo;
							objretorno.roda_1_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}

			// Next reel 1 step; each slot is visited once whether or not it matched.
			roda_1_contador++;
		}

		// Reel 2 for this mode, same walk over roda_2_max. With max 19 and start 5, ids 5 to 19
		// fill steps 0 to 14, and steps 15 and 16 fold to ids 1 and 2.
		while (roda_2_contador < 17)
		{
			// Folded position for reel 2; in the max 19, start 5 example it is 1 and 2 on the last
			// two steps.
			int roda_verifica = (roda_2_inicio + roda_2_contador) - objretorno.roda_2_max;
			// Chooses direct or folded lookup for reel 2 by comparing with its own maximum, not
			// reel 1's.
			if ((roda_2_inicio + roda_2_contador) <= objretorno.roda_2_max)
			{
				// Direct search for id start plus step in reel 2's strip.
				foreach (Roda o in (from p in consultaRoda2 where p.id_roda == (roda_2_inicio + roda_2_contador) select p))
				{
					// Step plus 1 picks the reel 2 slot.
					switch ((roda_2_contador + 1))
					{
						case 1:

							objretorno.roda_2_1 = o.id_roda;
							objretorno.roda_2_1_id_image = o.id_Simbolo;
							objretorno.roda_2_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_2_2 = o.id_roda;
							objretorno.roda_2_2_id_image = o.id_Simbolo;
							objretorno.roda_2_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_2_3 = o.id_roda;
							objretorno.roda_2_3_id_image = o.id_Simbolo;
							objretorno.roda_2_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_2_4 = o.id_roda;
							objretorno.roda_2_4_id_image = o.id_Simbolo;
							objretorno.roda_2_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_2_5 = o.id_roda;
							objretorno.roda_2_5_id_image = o.id_Simbolo;
							objretorno.roda_2_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_2_6 = o.id_roda;
							objretorno.roda_2_6_id_image = o.id_Simbolo;
							objretorno.roda_2_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_2_7 = o.id_roda;
							objretorno.roda_2_7_id_image = o.id_Simbolo;
							objretorno.roda_2_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_2_8 = o.id_roda;
							objretorno.roda_2_8_id_image = o.id_Simbolo;
							objretorno.roda_2_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_2_9 = o.id_roda;
							objretorno.roda_2_9_id_image = o.id_Simbolo;
							objretorno.roda_2_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_2_10 = o.id_roda;
							objretorno.roda_2_10_id_image = o.id_Simbolo;
							objretorno.roda_2_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_2_11 = o.id_roda;
							objretorno.roda_2_11_id_image = o.id_Simbolo;
							objretorno.roda_2_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_2_12 = o.id_roda;
							objretorno.roda_2_12_id_image = o.id_Simbolo;
							objretorno.roda_2_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_2_13 = o.id_roda;
							objretorno.roda_2_13_id_image = o.id_Simbolo;
							objretorno.roda_2_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_2_14 = o.id_roda;
							objretorno.roda_2_14_id_image = o.id_Simbolo;
							objretorno.roda_2_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_2_15 = o.id_roda;
							objretorno.roda_2_15_id_image = o.id_Simbolo;
							objretorno.roda_2_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_2_16 = o.id_roda;
							objretorno.roda_2_16_id_image = o.id_Simbolo;
							objretorno.roda_2_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_2_17 = o.id_roda;
							objretorno.roda_2_17_id_image = o.id_Simbolo;
							objretorno.roda_2_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 2's strip by the folded id.
				foreach (Roda o in (from p in consultaRoda2 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 2's direct branch.
					switch ((roda_2_contador + 1))
					{
						case 1:

							objretorno.roda_2_1 = o.id_roda;
							objretorno.roda_2_1_id_image = o.id_Simbolo;
							objretorno.roda_2_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_2_2 = o.id_roda;
							objretorno.roda_2_2_id_image = o.id_Simbolo;
							objretorno.roda_2_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_2_3 = o.id_roda;
							objretorno.roda_2_3_id_image = o.id_Simbolo;
							objretorno.roda_2_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_2_4 = o.id_roda;
							objretorno.roda_2_4_id_image = o.id_Simbolo;
							objretorno.roda_2_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_2_5 = o.id_roda;
							objretorno.roda_2_5_id_image = o.id_Simbolo;
							objretorno.roda_2_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_2_6 = o.id_roda;
							objretorno.roda_2_6_id_image = o.id_Simbolo;
							objretorno.roda_2_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_2_7 = o.id_roda;
							objretorno.roda_2_7_id_image = o.id_Simbolo;
							objretorno.roda_2_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_2_8 = o.id_roda;
							objretorno.roda_2_8_id_image = o.id_Simbolo;
							objretorno.roda_2_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_2_9 = o.id_roda;
							objretorno.roda_2_9_id_image = o.id_Simbolo;
							objretorno.roda_2_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_2_10 = o.id_roda;
							objretorno.roda_2_10_id_image = o.id_Simbolo;
							objretorno.roda_2_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_2_11 = o.id_roda;
							objretorno.roda_2_11_id_image = o.id_Simbolo;
							objretorno.roda_2_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_2_12 = o.id_roda;
							objretorno.roda_2_12_id_image = o.id_Simbolo;
							objretorno.roda_2_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_2_13 = o.id_roda;
							objretorno.roda_2_13_id_image = o.id_Simbolo;
							objretorno.roda_2_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_2_14 = o.id_roda;
							objretorno.roda_2_14_id_image = o.id_Simbolo;
							objretorno.roda_2_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_2_15 = o.id_roda;
							objretorno.roda_2_15_id_image = o.id_Simbolo;
							objretorno.roda_2_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_2_16 = o.id_roda;
							objretorno.roda_2_16_id_image = o.id_Simbolo;
							objretorno.roda_2_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_2_17 = o.id_roda;
							objretorno.roda_2_17_id_image = o.id_Simbolo;
							objretorno.roda_2_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 2 step; the loop ends after step 16.
			roda_2_contador++;
		}


		// Reel 3 for this mode. Example with max 35 and start 20: all ids 20 to 36 would be
		// needed, so step 15 reads 35 and step 16 folds to 36 - 35 = 1.
		while (roda_3_contador < 17)
		{
			// Folded position for reel 3; with max 35 and start 20 it is 1 only on step 16.
			int roda_verifica = (roda_3_inicio + roda_3_contador) - objretorno.roda_3_max;
			// Folding is needed for reel 3 only when start exceeds roda_3_max - 16, 19 in the max
			// 35 example.
			if ((roda_3_inicio + roda_3_contador) <= objretorno.roda_3_max)
			{
				// Direct search in reel 3's strip; a duplicate id there means the last matching
				// entry wins the slot.
				foreach (Roda o in (from p in consultaRoda3 where p.id_roda == (roda_3_inicio + roda_3_contador) select p))
				{
					// Step-to-slot mapping for reel 3.
					switch ((roda_3_contador + 1))
					{
						case 1:

							objretorno.roda_3_1 = o.id_roda;
							objretorno.roda_3_1_id_image = o.id_Simbolo;
							objretorno.roda_3_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_3_2 = o.id_roda;
							objretorno.roda_3_2_id_image = o.id_Simbolo;
							objretorno.roda_3_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_3_3 = o.id_roda;
							objretorno.roda_3_3_id_image = o.id_Simbolo;
							objretorno.roda_3_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_3_4 = o.id_roda;
							objretorno.roda_3_4_id_image = o.id_Simbolo;
							objretorno.roda_3_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_3_5 = o.id_roda;
							objretorno.roda_3_5_id_image = o.id_Simbolo;
							objretorno.roda_3_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_3_6 = o.id_roda;
							objretorno.roda_3_6_id_image = o.id_Simbolo;
							objretorno.roda_3_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_3_7 = o.id_roda;
							objretorno.roda_3_7_id_image = o.id_Simbolo;
							objretorno.roda_3_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_3_8 = o.id_roda;
							objretorno.roda_3_8_id_image = o.id_Simbolo;
							objretorno.roda_3_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_3_9 = o.id_roda;
							objretorno.roda_3_9_id_image = o.id_Simbolo;
							objretorno.roda_3_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_3_10 = o.id_roda;
							objretorno.roda_3_10_id_image = o.id_Simbolo;
							objretorno.roda_3_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_3_11 = o.id_roda;
							objretorno.roda_3_11_id_image = o.id_Simbolo;
							objretorno.roda_3_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_3_12 = o.id_roda;
							objretorno.roda_3_12_id_image = o.id_Simbolo;
							objretorno.roda_3_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_3_13 = o.id_roda;
							objretorno.roda_3_13_id_image = o.id_Simbolo;
							objretorno.roda_3_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_3_14 = o.id_roda;
							objretorno.roda_3_14_id_image = o.id_Simbolo;
							objretorno.roda_3_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_3_15 = o.id_roda;
							objretorno.roda_3_15_id_image = o.id_Simbolo;
							objretorno.roda_3_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_3_16 = o.id_roda;
							objretorno.roda_3_16_id_image = o.id_Simbolo;
							objretorno.roda_3_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_3_17 = o.id_roda;
							objretorno.roda_3_17_id_image = o.id_Simbolo;
							objretorno.roda_3_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 3's strip.
				foreach (Roda o in (from p in consultaRoda3 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 3's direct branch.
					switch ((roda_3_contador + 1))
					{
						case 1:

							objretorno.roda_3_1 = o.id_roda;
							objretorno.roda_3_1_id_image = o.id_Simbolo;
							objretorno.roda_3_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_3_2 = o.id_roda;
							objretorno.roda_3_2_id_image = o.id_Simbolo;
							objretorno.roda_3_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_3_3 = o.id_roda;
							objretorno.roda_3_3_id_image = o.id_Simbolo;
							objretorno.roda_3_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_3_4 = o.id_roda;
							objretorno.roda_3_4_id_image = o.id_Simbolo;
							objretorno.roda_3_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_3_5 = o.id_roda;
							objretorno.roda_3_5_id_image = o.id_Simbolo;
							objretorno.roda_3_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_3_6 = o.id_roda;
							objretorno.roda_3_6_id_image = o.id_Simbolo;
							objretorno.roda_3_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_3_7 = o.id_roda;
							objretorno.roda_3_7_id_image = o.id_Simbolo;
							objretorno.roda_3_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_3_8 = o.id_roda;
							objretorno.roda_3_8_id_image = o.id_Simbolo;
							objretorno.roda_3_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_3_9 = o.id_roda;
							objretorno.roda_3_9_id_image = o.id_Simbolo;
							objretorno.roda_3_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_3_10 = o.id_roda;
							objretorno.roda_3_10_id_image = o.id_Simbolo;
							objretorno.roda_3_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_3_11 = o.id_roda;
							objretorno.roda_3_11_id_image = o.id_Simbolo;
							objretorno.roda_3_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_3_12 = o.id_roda;
							objretorno.roda_3_12_id_image = o.id_Simbolo;
							objretorno.roda_3_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_3_13 = o.id_roda;
							objretorno.roda_3_13_id_image = o.id_Simbolo;
							objretorno.roda_3_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_3_14 = o.id_roda;
							objretorno.roda_3_14_id_image = o.id_Simbolo;
							objretorno.roda_3_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_3_15 = o.id_roda;
							objretorno.roda_3_15_id_image = o.id_Simbolo;
							objretorno.roda_3_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_3_16 = o.id_roda;
							objretorno.roda_3_16_id_image = o.id_Simbolo;
							objretorno.roda_3_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_3_17 = o.id_roda;
							objretorno.roda_3_17_id_image = o.id_Simbolo;
							objretorno.roda_3_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 3 step.
			roda_3_contador++;
		}


		// Reel 4 for this mode, same walk over roda_4_max. With max 24 and start 24, step 0 reads
		// 24 and steps 1 to 16 fold to ids 1 to 16.
		while (roda_4_contador < 17)
		{
			// Folded position for reel 4; with start equal to max it is simply the step number.
			int roda_verifica = (roda_4_inicio + roda_4_contador) - objretorno.roda_4_max;
			// For start equal to max, only step 0 takes the direct branch.
			if ((roda_4_inicio + roda_4_contador) <= objretorno.roda_4_max)
			{
				// Direct search in reel 4's strip.
				foreach (Roda o in (from p in consultaRoda4 where p.id_roda == (roda_4_inicio + roda_4_contador) select p))
				{
					// Step plus 1 picks the reel 4 slot.
					switch ((roda_4_contador + 1))
					{
						case 1:

							objretorno.roda_4_1 = o.id_roda;
							objretorno.roda_4_1_id_image = o.id_Simbolo;
							objretorno.roda_4_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_4_2 = o.id_roda;
							objretorno.roda_4_2_id_image = o.id_Simbolo;
							objretorno.roda_4_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_4_3 = o.id_roda;
							objretorno.roda_4_3_id_image = o.id_Simbolo;
							objretorno.roda_4_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_4_4 = o.id_roda;
							objretorno.roda_4_4_id_image = o.id_Simbolo;
							objretorno.roda_4_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_4_5 = o.id_roda;
							objretorno.roda_4_5_id_image = o.id_Simbolo;
							objretorno.roda_4_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_4_6 = o.id_roda;
							objretorno.roda_4_6_id_image = o.id_Simbolo;
							objretorno.roda_4_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_4_7 = o.id_roda;
							objretorno.roda_4_7_id_image = o.id_Simbolo;
							objretorno.roda_4_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_4_8 = o.id_roda;
							objretorno.roda_4_8_id_image = o.id_Simbolo;
							objretorno.roda_4_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_4_9 = o.id_roda;
							objretorno.roda_4_9_id_image = o.id_Simbolo;
							objretorno.roda_4_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_4_10 = o.id_roda;
							objretorno.roda_4_10_id_image = o.id_Simbolo;
							objretorno.roda_4_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_4_11 = o.id_roda;
							objretorno.roda_4_11_id_image = o.id_Simbolo;
							objretorno.roda_4_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_4_12 = o.id_roda;
							objretorno.roda_4_12_id_image = o.id_Simbolo;
							objretorno.roda_4_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_4_13 = o.id_roda;
							objretorno.roda_4_13_id_image = o.id_Simbolo;
							objretorno.roda_4_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_4_14 = o.id_roda;
							objretorno.roda_4_14_id_image = o.id_Simbolo;
							objretorno.roda_4_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_4_15 = o.id_roda;
							objretorno.roda_4_15_id_image = o.id_Simbolo;
							objretorno.roda_4_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_4_16 = o.id_roda;
							objretorno.roda_4_16_id_image = o.id_Simbolo;
							objretorno.roda_4_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_4_17 = o.id_roda;
							objretorno.roda_4_17_id_image = o.id_Simbolo;
							objretorno.roda_4_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 4's strip by the folded id.
				foreach (Roda o in (from p in consultaRoda4 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 4's direct branch.
					switch ((roda_4_contador + 1))
					{
						case 1:

							objretorno.roda_4_1 = o.id_roda;
							objretorno.roda_4_1_id_image = o.id_Simbolo;
							objretorno.roda_4_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_4_2 = o.id_roda;
							objretorno.roda_4_2_id_image = o.id_Simbolo;
							objretorno.roda_4_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_4_3 = o.id_roda;
							objretorno.roda_4_3_id_image = o.id_Simbolo;
							objretorno.roda_4_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_4_4 = o.id_roda;
							objretorno.roda_4_4_id_image = o.id_Simbolo;
							objretorno.roda_4_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_4_5 = o.id_roda;
							objretorno.roda_4_5_id_image = o.id_Simbolo;
							objretorno.roda_4_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_4_6 = o.id_roda;
							objretorno.roda_4_6_id_image = o.id_Simbolo;
							objretorno.roda_4_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_4_7 = o.id_roda;
							objretorno.roda_4_7_id_image = o.id_Simbolo;
							objretorno.roda_4_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_4_8 = o.id_roda;
							objretorno.roda_4_8_id_image = o.id_Simbolo;
							objretorno.roda_4_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_4_9 = o.id_roda;
							objretorno.roda_4_9_id_image = o.id_Simbolo;
							objretorno.roda_4_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_4_10 = o.id_roda;
							objretorno.roda_4_10_id_image = o.id_Simbolo;
							objretorno.roda_4_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_4_11 = o.id_roda;
							objretorno.roda_4_11_id_image = o.id_Simbolo;
							objretorno.roda_4_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_4_12 = o.id_roda;
							objretorno.roda_4_12_id_image = o.id_Simbolo;
							objretorno.roda_4_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_4_13 = o.id_roda;
							objretorno.roda_4_13_id_image = o.id_Simbolo;
							objretorno.roda_4_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_4_14 = o.id_roda;
							objretorno.roda_4_14_id_image = o.id_Simbolo;
							objretorno.roda_4_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_4_15 = o.id_roda;
							objretorno.roda_4_15_id_image = o.id_Simbolo;
							objretorno.roda_4_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_4_16 = o.id_roda;
							objretorno.roda_4_16_id_image = o.id_Simbolo;
							objretorno.roda_4_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_4_17 = o.id_roda;
							objretorno.roda_4_17_id_image = o.id_Simbolo;
							objretorno.roda_4_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 4 step.
			roda_4_contador++;
		}

		// Reel 5 for this mode. With max 18 and start 3, steps 0 to 15 read ids 3 to 18 and step
		// 16 folds to 19 - 18 = 1.
		while (roda_5_contador < 17)
		{
			// Folded position for reel 5; positive only once the sum passes roda_5_max.
			int roda_verifica = (roda_5_inicio + roda_5_contador) - objretorno.roda_5_max;
			// Direct or folded lookup for reel 5, compared against its own maximum.
			if ((roda_5_inicio + roda_5_contador) <= objretorno.roda_5_max)
			{
				// Direct search in reel 5's strip.
				foreach (Roda o in (from p in consultaRoda5 where p.id_roda == (roda_5_inicio + roda_5_contador) select p))
				{
					// Step plus 1 picks the reel 5 slot.
					switch ((roda_5_contador + 1))
					{
						case 1:

							objretorno.roda_5_1 = o.id_roda;
							objretorno.roda_5_1_id_image = o.id_Simbolo;
							objretorno.roda_5_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_5_2 = o.id_roda;
							objretorno.roda_5_2_id_image = o.id_Simbolo;
							objretorno.roda_5_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_5_3 = o.id_roda;
							objretorno.roda_5_3_id_image = o.id_Simbolo;
							objretorno.roda_5_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_5_4 = o.id_roda;
							objretorno.roda_5_4_id_image = o.id_Simbolo;
							objretorno.roda_5_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_5_5 = o.id_roda;
							objretorno.roda_5_5_id_image = o.id_Simbolo;
							objretorno.roda_5_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_5_6 = o.id_roda;
							objretorno.roda_5_6_id_image = o.id_Simbolo;
							objretorno.roda_5_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_5_7 = o.id_roda;
							objretorno.roda_5_7_id_image = o.id_Simbolo;
							objretorno.roda_5_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_5_8 = o.id_roda;
							objretorno.roda_5_8_id_image = o.id_Simbolo;
							objretorno.roda_5_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_5_9 = o.id_roda;
							objretorno.roda_5_9_id_image = o.id_Simbolo;
							objretorno.roda_5_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_5_10 = o.id_roda;
							objretorno.roda_5_10_id_image = o.id_Simbolo;
							objretorno.roda_5_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_5_11 = o.id_roda;
							objretorno.roda_5_11_id_image = o.id_Simbolo;
							objretorno.roda_5_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_5_12 = o.id_roda;
							objretorno.roda_5_12_id_image = o.id_Simbolo;
							objretorno.roda_5_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_5_13 = o.id_roda;
							objretorno.roda_5_13_id_image = o.id_Simbolo;
							objretorno.roda_5_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_5_14 = o.id_roda;
							objretorno.roda_5_14_id_image = o.id_Simbolo;
							objretorno.roda_5_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_5_15 = o.id_roda;
							objretorno.roda_5_15_id_image = o.id_Simbolo;
							objretorno.roda_5_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_5_16 = o.id_roda;
							objretorno.roda_5_16_id_image = o.id_Simbolo;
							objretorno.roda_5_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_5_17 = o.id_roda;
							objretorno.roda_5_17_id_image = o.id_Simbolo;
							objretorno.roda_5_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 5's strip.
				foreach (Roda o in (from p in consultaRoda5 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 5's direct branch.
					switch ((roda_5_contador + 1))
					{
						case 1:

							objretorno.roda_5_1 = o.id_roda;
							objretorno.roda_5_1_id_image = o.id_Simbolo;
							objretorno.roda_5_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_5_2 = o.id_roda;
							objretorno.roda_5_2_id_image = o.id_Simbolo;
							objretorno.roda_5_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_5_3 = o.id_roda;
							objretorno.roda_5_3_id_image = o.id_Simbolo;
							objretorno.roda_5_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_5_4 = o.id_roda;
							objretorno.roda_5_4_id_image = o.id_Simbolo;
							objretorno.roda_5_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_5_5 = o.id_roda;
							objretorno.roda_5_5_id_image = o.id_Simbolo;
							objretorno.roda_5_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_5_6 = o.id_roda;
							objretorno.roda_5_6_id_image = o.id_Simbolo;
							objretorno.roda_5_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_5_7 = o.id_roda;
							objretorno.roda_5_7_id_image = o.id_Simbolo;
							objretorno.roda_5_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_5_8 = o.id_roda;
							objretorno.roda_5_8_id_image = o.id_Simbolo;
							objretorno.roda_5_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_5_9 = o.id_roda;
							objretorno.roda_5_9_id_image = o.id_Simbolo;
							objretorno.roda_5_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_5_10 = o.id_roda;
							objretorno.roda_5_10_id_image = o.id_Simbolo;
							objretorno.roda_5_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_5_11 = o.id_roda;
							objretorno.roda_5_11_id_image = o.id_Simbolo;
							objretorno.roda_5_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_5_12 = o.id_roda;
							objretorno.roda_5_12_id_image = o.id_Simbolo;
							objretorno.roda_5_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_5_13 = o.id_roda;
							objretorno.roda_5_13_id_image = o.id_Simbolo;
							objretorno.roda_5_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_5_14 = o.id_roda;
							objretorno.roda_5_14_id_image = o.id_Simbolo;
							objretorno.roda_5_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_5_15 = o.id_roda;
							objretorno.roda_5_15_id_image = o.id_Simbolo;
							objretorno.roda_5_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_5_16 = o.id_roda;
							objretorno.roda_5_16_id_image = o.id_Simbolo;
							objretorno.roda_5_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_5_17 = o.id_roda;
							objretorno.roda_5_17_id_image = o.id_Simbolo;
							objretorno.roda_5_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 5 step; after step 16 the result is complete.
			roda_5_contador++;
		}

		// Adds the single result for this mode.
		retorno.Add(objretorno);

		// One-element list, the same shape returned by every draw method here.
		return retorno;
	}




	/// <summary>
	/// Same draw again, fed by the five consultaRoda*_RTP_ALTO_50 queries. Every step matches the
	/// other methods: per-reel maximum, random start, the save call, the shared counter, and a
	/// 17-step walk that folds once past the maximum. The only difference is the source of the five
	/// strips.
	/// </summary>
	public static List<SorteioRodas> sorteio_normaliza_rtp()
	{
	
		// Placeholder starts, overwritten by the random draw before use.
		int roda_1_inicio = 1;
	
		int roda_2_inicio = 1;
	
		int roda_3_inicio = 1;
	
		int roda_4_inicio = 1;
	
		int roda_5_inicio = 1;
	

		// Receives exactly one result before return.
		List<SorteioRodas> retorno = new List<SorteioRodas>();
		// New result object per call; unmatched slots keep its initial values.
		SorteioRodas objretorno = new SorteioRodas();
	
		// Step counters 0 to 16 per reel.
		int roda_1_contador = 0;
		int roda_2_contador = 0;
		int roda_3_contador = 0;
		int roda_4_contador = 0;
		int roda_5_contador = 0;

	
		// Data access for this draw's five queries.
		RodaDAO rodaDAO = null; 
		rodaDAO = new RodaDAO();

		List<Roda> consultaRoda1 = null;
		List<Roda> consultaRoda2 = null;
		List<Roda> consultaRoda3 = null;
		List<Roda> consultaRoda4 = null;
		List<Roda> consultaRoda5 = null;

		// Five strips for this mode; ids are treated as positions 1 to max in each list.
		consultaRoda1 = rodaDAO.consultaRoda1_RTP_ALTO_50();
		consultaRoda2 = rodaDAO.consultaRoda2_RTP_ALTO_50();
		consultaRoda3 = rodaDAO.consultaRoda3_RTP_ALTO_50();
		consultaRoda4 = rodaDAO.consultaRoda4_RTP_ALTO_50();
		consultaRoda5 = rodaDAO.consultaRoda5_RTP_ALTO_50();
	

		// Fold points per reel, also stored on the result. Max over an empty list of non-nullable
		// ids throws here.
		objretorno.roda_1_max = consultaRoda1.Max(p => p.id_roda);
		objretorno.roda_2_max = consultaRoda2.Max(p => p.id_roda);
		objretorno.roda_3_max = consultaRoda3.Max(p => p.id_roda);
		objretorno.roda_4_max = consultaRoda4.Max(p => p.id_roda);
		objretorno.roda_5_max = consultaRoda5.Max(p => p.id_roda);


		// Random start per reel with bounds 1 and the reel maximum.
		roda_1_inicio = RNGManager.getValueRoda(1, objretorno.roda_1_max);
		roda_2_inicio = RNGManager.getValueRoda(1, objretorno.roda_2_max);
		roda_3_inicio = RNGManager.getValueRoda(1, objretorno.roda_3_max);
		roda_4_inicio = RNGManager.getValueRoda(1, objretorno.roda_4_max);
		roda_5_inicio = RNGManager.getValueRoda(1, objretorno.roda_5_max);
		// Once per draw, after the starts and before the slots are filled.
		SaveInformation.saveCicloMersenneTwister();

        // Shared counter wraps from 41 back to 0 before the increment below.
        if(contadorteste == 41)
        {
        	contadorteste = 0;
        }

        // Shared counter step; its value after this line is between 1 and 41.
        contadorteste++;
		// Reel 1 for this mode. With max 26 and start 15, steps 0 to 11 read ids 15 to 26 and
		// steps 12 to 16 fold to ids 1 to 5.
		while (roda_1_contador <17)
		{
			// Folded position; with max 26 and start 15, step 12 gives 27 - 26 = 1.
			int roda_verifica = (roda_1_inicio + roda_1_contador) - objretorno.roda_1_max;
			// Direct read while the position is at or below roda_1_max.
			if ((roda_1_inicio + roda_1_contador) <= objretorno.roda_1_max)
			{
				//no primeiro verificar a Roda1
				foreach (Roda o in (from p in consultaRoda1 where p.id_roda == (roda_1_inicio + roda_1_contador) select p))
				{

					// Step 0 to 16 to slot roda_1_1 to roda_1_17.
					switch ((roda_1_contador + 1))
					{
						case 1: //VERIFICANDO A RODA 1 - SIMBOLO 1

								objretorno.roda_1_1 = o.id_roda;
								objretorno.roda_1_1_id_image = o.id_Simbolo;
								objretorno.roda_1_1_image_nome = o.simbolo_nome;

							break;

						case 2:

								objretorno.roda_1_2 = o.id_roda;
								objretorno.roda_1_2_id_image = o.id_Simbolo;
								objretorno.roda_1_2_image_nome = o.simbolo_nome;

							break;

						case 3: //VERIFICANDO A RODA 1 - SIMBOLO 3

								objretorno.roda_1_3 = o.id_roda;
								objretorno.roda_1_3_id_image = o.id_Simbolo;
								objretorno.roda_1_3_image_nome = o.simbolo_nome;

							break;

						case 4:

								objretorno.roda_1_4 = o.id_roda;
								objretorno.roda_1_4_id_image = o.id_Simbolo;
								objretorno.roda_1_4_image_nome = o.simbolo_nome;

							break;

						case 5:

								objretorno.roda_1_5 = o.id_roda;
								objretorno.roda_1_5_id_image = o.id_Simbolo;
								objretorno.roda_1_5_image_nome = o.simbolo_nome;

							break;


						case 6:

								objretorno.roda_1_6 = o.id_roda;
								objretorno.roda_1_6_id_image = o.id_Simbolo;
								objretorno.roda_1_6_image_nome = o.simbolo_nome;

							break;

						case 7:

								objretorno.roda_1_7 = o.id_roda;
								objretorno.roda_1_7_id_image = o.id_Simbolo;
								objretorno.roda_1_7_image_nome = o.simbolo_nome;

							break;

						case 8:

								objretorno.roda_1_8 = o.id_roda;
								objretorno.roda_1_8_id_image = o.id_Simbolo;
								objretorno.roda_1_8_image_nome = o.simbolo_nome;

							break;

						case 9:

								objretorno.roda_1_9 = o.id_roda;
								objretorno.roda_1_9_id_image = o.id_Simbolo;
								objretorno.roda_1_9_image_nome = o.simbolo_nome;

							break;

						case 10:

								objretorno.roda_1_10 = o.id_roda;
								objretorno.roda_1_10_id_image = o.id_Simbolo;
								objretorno.roda_1_10_image_nome = o.simbolo_nome;

							break;


						case 11:

								objretorno.roda_1_11 = o.id_roda;
								objretorno.roda_1_11_id_image = o.id_Simbolo;
								objretorno.roda_1_11_image_nome = o.simbolo_nome;

							break;

						case 12:

								objretorno.roda_1_12 = o.id_roda;
								objretorno.roda_1_12_id_image = o.id_Simbolo;
								objretorno.roda_1_12_image_nome = o.simbolo_nome;

							break;


						case 13:

								objretorno.roda_1_13 = o.id_roda;
								objretorno.roda_1_13_id_image = o.id_Simbolo;
								objretorno.roda_1_13_image_nome = o.simbolo_nome;

							break;

						case 14:

								objretorno.roda_1_14 = o.id_roda;
								objretorno.roda_1_14_id_image = o.id_Simbolo;
								objretorno.roda_1_14_image_nome = o.simbolo_nome;

							break;

						case 15:

								objretorno.roda_1_15 = o.id_roda;
								objretorno.roda_1_15_id_image = o.id_Simbolo;
								objretorno.roda_1_15_image_nome = o.simbolo_nome;

							break;


						case 16:

								objretorno.roda_1_16 = o.id_roda;
								objretorno.roda_1_16_id_image = o.id_Simbolo;
								objretorno.roda_1_16_image_nome = o.simbolo_nome;

							break;

						case 17: //VERIFICANDO A RODA 1 - SIMBOLO 17

								objretorno.roda_1_17 = o.id_roda;
								objretorno.roda_1_17_id_image = o.id_Simbolo;
								objretorno.roda_1_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search on reel 1's strip by the folded id.
				foreach (Roda o in (from p in consultaRoda1 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as the direct branch.
					switch ((roda_1_contador + 1))
					{
						case 1: //VERIFICANDO A RODA 1 - SIMBOLO 1

							objretorno.roda_1_1 = o.id_roda;
							objretorno.roda_1_1_id_image = o.id_Simbolo;
							objretorno.roda_1_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_1_2 = o.id_roda;
							objretorno.roda_1_2_id_image = o.id_Simbolo;
							objretorno.roda_1_2_image_nome = o.simbolo_nome;

							break;

						case 3: //VERIFICANDO A RODA 1 - SIMBOLO 3

							objretorno.roda_1_3 = o.id_roda;
							objretorno.roda_1_3_id_image = o.id_Simbolo;
							objretorno.roda_1_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_1_4 = o.id_roda;
							objretorno.roda_1_4_id_image = o.id_Simbolo;
							objretorno.roda_1_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_1_5 = o.id_roda;
							objretorno.roda_1_5_id_image = o.id_Simbolo;
							objretorno.roda_1_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_1_6 = o.id_roda;
							objretorno.roda_1_6_id_image = o.id_Simbolo;
							objretorno.roda_1_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_1_7 = o.id_roda;
							objretorno.roda_1_7_id_image = o.id_Simbolo;
							objretorno.roda_1_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_1_8 = o.id_roda;
							objretorno.roda_1_8_id_image = o.id_Simbolo;
							objretorno.roda_1_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_1_9 = o.id_roda;
							objretorno.roda_1_9_id_image = o.id_Simbolo;
							objretorno.roda_1_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_1_10 = o.id_roda;
							objretorno.roda_1_10_id_image = o.id_Simbolo;
							objretorno.roda_1_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_1_11 = o.id_roda;
							objretorno.roda_1_11_id_image = o.id_Simbolo;
							objretorno.roda_1_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_1_12 = o.id_roda;
							objretorno.roda_1_12_id_image = o.id_Simbolo;
							objretorno.roda_1_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_1_13 = o.id_roda;
							objretorno.roda_1_13_id_image = o.id_Simbolo;
							objretorno.roda_1_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_1_14 = o.id_roda;
							objretorno.roda_1_14_id_image = o.id_Simbolo;
							objretorno.roda_1_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_1_15 = o.id_roda;
							objretorno.roda_1_15_id_image = o.id_Simbolo;
							objretorno.roda_1_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_1_16 = o.id_roda;
							objretorno.roda_1_16_id_image = o.id_Simbolo;
							objretorno.roda_1_16_image_nome = o.simbolo_nome;

							break;

						case 17: //VERIFICANDO A RODA 1 - SIMBOLO 17

							objretorno.roda_1_17 = o.id_roda;
							objretorno.roda_1_17_id_image = o.id_Simbolo;
							objretorno.roda_1_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}

			// Next reel 1 step.
			roda_1_contador++;
		}

		// Reel 2 for this mode. With max 21 and start 6, steps 0 to 15 read ids 6 to 21 and step
		// 16 folds to 1.
		while (roda_2_contador < 17)
		{
			// Folded position for reel 2.
			int roda_verifica = (roda_2_inicio + roda_2_contador) - objretorno.roda_2_max;
			// Direct or folded choice for reel 2 against roda_2_max.
			if ((roda_2_inicio + roda_2_contador) <= objretorno.roda_2_max)
			{
				// Direct search in reel 2's strip.
				foreach (Roda o in (from p in consultaRoda2 where p.id_roda == (roda_2_inicio + roda_2_contador) select p))
				{
					// Step plus 1 picks the reel 2 slot.
					switch ((roda_2_contador + 1))
					{
						case 1:

							objretorno.roda_2_1 = o.id_roda;
							objretorno.roda_2_1_id_image = o.id_Simbolo;
							objretorno.roda_2_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_2_2 = o.id_roda;
							objretorno.roda_2_2_id_image = o.id_Simbolo;
							objretorno.roda_2_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_2_3 = o.id_roda;
							objretorno.roda_2_3_id_image = o.id_Simbolo;
							objretorno.roda_2_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_2_4 = o.id_roda;
							objretorno.roda_2_4_id_image = o.id_Simbolo;
							objretorno.roda_2_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_2_5 = o.id_roda;
							objretorno.roda_2_5_id_image = o.id_Simbolo;
							objretorno.roda_2_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_2_6 = o.id_roda;
							objretorno.roda_2_6_id_image = o.id_Simbolo;
							objretorno.roda_2_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_2_7 = o.id_roda;
							objretorno.roda_2_7_id_image = o.id_Simbolo;
							objretorno.roda_2_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_2_8 = o.id_roda;
							objretorno.roda_2_8_id_image = o.id_Simbolo;
							objretorno.roda_2_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_2_9 = o.id_roda;
							objretorno.roda_2_9_id_image = o.id_Simbolo;
							objretorno.roda_2_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_2_10 = o.id_roda;
							objretorno.roda_2_10_id_image = o.id_Simbolo;
							objretorno.roda_2_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_2_11 = o.id_roda;
							objretorno.roda_2_11_id_image = o.id_Simbolo;
							objretorno.roda_2_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_2_12 = o.id_roda;
							objretorno.roda_2_12_id_image = o.id_Simbolo;
							objretorno.roda_2_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_2_13 = o.id_roda;
							objretorno.roda_2_13_id_image = o.id_Simbolo;
							objretorno.roda_2_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_2_14 = o.id_roda;
							objretorno.roda_2_14_id_image = o.id_Simbolo;
							objretorno.roda_2_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_2_15 = o.id_roda;
							objretorno.roda_2_15_id_image = o.id_Simbolo;
							objretorno.roda_2_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_2_16 = o.id_roda;
							objretorno.roda_2_16_id_image = o.id_Simbolo;
							objretorno.roda_2_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_2_17 = o.id_roda;
							objretorno.roda_2_17_id_image = o.id_Simbolo;
							objretorno.roda_2_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 2's strip.
				foreach (Roda o in (from p in consultaRoda2 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 2's direct branch.
					switch ((roda_2_contador + 1))
					{
						case 1:

							objretorno.roda_2_1 = o.id_roda;
							objretorno.roda_2_1_id_image = o.id_Simbolo;
							objretorno.roda_2_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_2_2 = o.id_roda;
							objretorno.roda_2_2_id_image = o.id_Simbolo;
							objretorno.roda_2_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_2_3 = o.id_roda;
							objretorno.roda_2_3_id_image = o.id_Simbolo;
							objretorno.roda_2_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_2_4 = o.id_roda;
							objretorno.roda_2_4_id_image = o.id_Simbolo;
							objretorno.roda_2_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_2_5 = o.id_roda;
							objretorno.roda_2_5_id_image = o.id_Simbolo;
							objretorno.roda_2_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_2_6 = o.id_roda;
							objretorno.roda_2_6_id_image = o.id_Simbolo;
							objretorno.roda_2_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_2_7 = o.id_roda;
							objretorno.roda_2_7_id_image = o.id_Simbolo;
							objretorno.roda_2_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_2_8 = o.id_roda;
							objretorno.roda_2_8_id_image = o.id_Simbolo;
							objretorno.roda_2_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_2_9 = o.id_roda;
							objretorno.roda_2_9_id_image = o.id_Simbolo;
							objretorno.roda_2_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_2_10 = o.id_roda;
							objretorno.roda_2_10_id_image = o.id_Simbolo;
							objretorno.roda_2_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_2_11 = o.id_roda;
							objretorno.roda_2_11_id_image = o.id_Simbolo;
							objretorno.roda_2_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_2_12 = o.id_roda;
							objretorno.roda_2_12_id_image = o.id_Simbolo;
							objretorno.roda_2_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_2_13 = o.id_roda;
							objretorno.roda_2_13_id_image = o.id_Simbolo;
							objretorno.roda_2_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_2_14 = o.id_roda;
							objretorno.roda_2_14_id_image = o.id_Simbolo;
							objretorno.roda_2_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_2_15 = o.id_roda;
							objretorno.roda_2_15_id_image = o.id_Simbolo;
							objretorno.roda_2_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_2_16 = o.id_roda;
							objretorno.roda_2_16_id_image = o.id_Simbolo;
							objretorno.roda_2_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_2_17 = o.id_roda;
							objretorno.roda_2_17_id_image = o.id_Simbolo;
							objretorno.roda_2_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 2 step.
			roda_2_contador++;
		}


		// Reel 3 for this mode. With max 28 and start 1, ids 1 to 17 are read and nothing folds.
		while (roda_3_contador < 17)
		{
			// Folded position for reel 3; zero or negative while no fold is needed, and unused
			// then.
			int roda_verifica = (roda_3_inicio + roda_3_contador) - objretorno.roda_3_max;
			// Direct read for reel 3 while within roda_3_max.
			if ((roda_3_inicio + roda_3_contador) <= objretorno.roda_3_max)
			{
				// Direct search in reel 3's strip.
				foreach (Roda o in (from p in consultaRoda3 where p.id_roda == (roda_3_inicio + roda_3_contador) select p))
				{
					// Step plus 1 picks the reel 3 slot.
					switch ((roda_3_contador + 1))
					{
						case 1:

							objretorno.roda_3_1 = o.id_roda;
							objretorno.roda_3_1_id_image = o.id_Simbolo;
							objretorno.roda_3_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_3_2 = o.id_roda;
							objretorno.roda_3_2_id_image = o.id_Simbolo;
							objretorno.roda_3_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_3_3 = o.id_roda;
							objretorno.roda_3_3_id_image = o.id_Simbolo;
							objretorno.roda_3_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_3_4 = o.id_roda;
							objretorno.roda_3_4_id_image = o.id_Simbolo;
							objretorno.roda_3_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_3_5 = o.id_roda;
							objretorno.roda_3_5_id_image = o.id_Simbolo;
							objretorno.roda_3_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_3_6 = o.id_roda;
							objretorno.roda_3_6_id_image = o.id_Simbolo;
							objretorno.roda_3_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_3_7 = o.id_roda;
							objretorno.roda_3_7_id_image = o.id_Simbolo;
							objretorno.roda_3_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_3_8 = o.id_roda;
							objretorno.roda_3_8_id_image = o.id_Simbolo;
							objretorno.roda_3_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_3_9 = o.id_roda;
							objretorno.roda_3_9_id_image = o.id_Simbolo;
							objretorno.roda_3_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_3_10 = o.id_roda;
							objretorno.roda_3_10_id_image = o.id_Simbolo;
							objretorno.roda_3_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_3_11 = o.id_roda;
							objretorno.roda_3_11_id_image = o.id_Simbolo;
							objretorno.roda_3_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_3_12 = o.id_roda;
							objretorno.roda_3_12_id_image = o.id_Simbolo;
							objretorno.roda_3_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_3_13 = o.id_roda;
							objretorno.roda_3_13_id_image = o.id_Simbolo;
							objretorno.roda_3_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_3_14 = o.id_roda;
							objretorno.roda_3_14_id_image = o.id_Simbolo;
							objretorno.roda_3_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_3_15 = o.id_roda;
							objretorno.roda_3_15_id_image = o.id_Simbolo;
							objretorno.roda_3_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_3_16 = o.id_roda;
							objretorno.roda_3_16_id_image = o.id_Simbolo;
							objretorno.roda_3_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_3_17 = o.id_roda;
							objretorno.roda_3_17_id_image = o.id_Simbolo;
							objretorno.roda_3_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 3's strip.
				foreach (Roda o in (from p in consultaRoda3 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 3's direct branch.
					switch ((roda_3_contador + 1))
					{
						case 1:

							objretorno.roda_3_1 = o.id_roda;
							objretorno.roda_3_1_id_image = o.id_Simbolo;
							objretorno.roda_3_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_3_2 = o.id_roda;
							objretorno.roda_3_2_id_image = o.id_Simbolo;
							objretorno.roda_3_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_3_3 = o.id_roda;
							objretorno.roda_3_3_id_image = o.id_Simbolo;
							objretorno.roda_3_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_3_4 = o.id_roda;
							objretorno.roda_3_4_id_image = o.id_Simbolo;
							objretorno.roda_3_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_3_5 = o.id_roda;
							objretorno.roda_3_5_id_image = o.id_Simbolo;
							objretorno.roda_3_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_3_6 = o.id_roda;
							objretorno.roda_3_6_id_image = o.id_Simbolo;
							objretorno.roda_3_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_3_7 = o.id_roda;
							objretorno.roda_3_7_id_image = o.id_Simbolo;
							objretorno.roda_3_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_3_8 = o.id_roda;
							objretorno.roda_3_8_id_image = o.id_Simbolo;
							objretorno.roda_3_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_3_9 = o.id_roda;
							objretorno.roda_3_9_id_image = o.id_Simbolo;
							objretorno.roda_3_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_3_10 = o.id_roda;
							objretorno.roda_3_10_id_image = o.id_Simbolo;
							objretorno.roda_3_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_3_11 = o.id_roda;
							objretorno.roda_3_11_id_image = o.id_Simbolo;
							objretorno.roda_3_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_3_12 = o.id_roda;
							objretorno.roda_3_12_id_image = o.id_Simbolo;
							objretorno.roda_3_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_3_13 = o.id_roda;
							objretorno.roda_3_13_id_image = o.id_Simbolo;
							objretorno.roda_3_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_3_14 = o.id_roda;
							objretorno.roda_3_14_id_image = o.id_Simbolo;
							objretorno.roda_3_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_3_15 = o.id_roda;
							objretorno.roda_3_15_id_image = o.id_Simbolo;
							objretorno.roda_3_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_3_16 = o.id_roda;
							objretorno.roda_3_16_id_image = o.id_Simbolo;
							objretorno.roda_3_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_3_17 = o.id_roda;
							objretorno.roda_3_17_id_image = o.id_Simbolo;
							objretorno.roda_3_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 3 step.
			roda_3_contador++;
		}


		// Reel 4 for this mode. With max 30 and start 29, steps 0 and 1 read 29 and 30, then steps
		// 2 to 16 fold to ids 1 to 15.
		while (roda_4_contador < 17)
		{
			// Folded position for reel 4; 31 - 30 = 1 at step 2 in that example.
			int roda_verifica = (roda_4_inicio + roda_4_contador) - objretorno.roda_4_max;
			// Direct or folded choice for reel 4.
			if ((roda_4_inicio + roda_4_contador) <= objretorno.roda_4_max)
			{
				// Direct search in reel 4's strip.
				foreach (Roda o in (from p in consultaRoda4 where p.id_roda == (roda_4_inicio + roda_4_contador) select p))
				{
					// Step plus 1 picks the reel 4 slot.
					switch ((roda_4_contador + 1))
					{
						case 1:

							objretorno.roda_4_1 = o.id_roda;
							objretorno.roda_4_1_id_image = o.id_Simbolo;
							objretorno.roda_4_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_4_2 = o.id_roda;
							objretorno.roda_4_2_id_image = o.id_Simbolo;
							objretorno.roda_4_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_4_3 = o.id_roda;
							objretorno.roda_4_3_id_image = o.id_Simbolo;
							objretorno.roda_4_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_4_4 = o.id_roda;
							objretorno.roda_4_4_id_image = o.id_Simbolo;
							objretorno.roda_4_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_4_5 = o.id_roda;
							objretorno.roda_4_5_id_image = o.id_Simbolo;
							objretorno.roda_4_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_4_6 = o.id_roda;
							objretorno.roda_4_6_id_image = o.id_Simbolo;
							objretorno.roda_4_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_4_7 = o.id_roda;
							objretorno.roda_4_7_id_image = o.id_Simbolo;
							objretorno.roda_4_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_4_8 = o.id_roda;
							objretorno.roda_4_8_id_image = o.id_Simbolo;
							objretorno.roda_4_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_4_9 = o.id_roda;
							objretorno.roda_4_9_id_image = o.id_Simbolo;
							objretorno.roda_4_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_4_10 = o.id_roda;
							objretorno.roda_4_10_id_image = o.id_Simbolo;
							objretorno.roda_4_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_4_11 = o.id_roda;
							objretorno.roda_4_11_id_image = o.id_Simbolo;
							objretorno.roda_4_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_4_12 = o.id_roda;
							objretorno.roda_4_12_id_image = o.id_Simbolo;
							objretorno.roda_4_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_4_13 = o.id_roda;
							objretorno.roda_4_13_id_image = o.id_Simbolo;
							objretorno.roda_4_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_4_14 = o.id_roda;
							objretorno.roda_4_14_id_image = o.id_Simbolo;
							objretorno.roda_4_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_4_15 = o.id_roda;
							objretorno.roda_4_15_id_image = o.id_Simbolo;
							objretorno.roda_4_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_4_16 = o.id_roda;
							objretorno.roda_4_16_id_image = o.id_Simbolo;
							objretorno.roda_4_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_4_17 = o.id_roda;
							objretorno.roda_4_17_id_image = o.id_Simbolo;
							objretorno.roda_4_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 4's strip.
				foreach (Roda o in (from p in consultaRoda4 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 4's direct branch.
					switch ((roda_4_contador + 1))
					{
						case 1:

							objretorno.roda_4_1 = o.id_roda;
							objretorno.roda_4_1_id_image = o.id_Simbolo;
							objretorno.roda_4_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_4_2 = o.id_roda;
							objretorno.roda_4_2_id_image = o.id_Simbolo;
							objretorno.roda_4_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_4_3 = o.id_roda;
							objretorno.roda_4_3_id_image = o.id_Simbolo;
							objretorno.roda_4_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_4_4 = o.id_roda;
							objretorno.roda_4_4_id_image = o.id_Simbolo;
							objretorno.roda_4_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_4_5 = o.id_roda;
							objretorno.roda_4_5_id_image = o.id_Simbolo;
							objretorno.roda_4_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_4_6 = o.id_roda;
							objretorno.roda_4_6_id_image = o.id_Simbolo;
							objretorno.roda_4_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_4_7 = o.id_roda;
							objretorno.roda_4_7_id_image = o.id_Simbolo;
							objretorno.roda_4_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_4_8 = o.id_roda;
							objretorno.roda_4_8_id_image = o.id_Simbolo;
							objretorno.roda_4_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_4_9 = o.id_roda;
							objretorno.roda_4_9_id_image = o.id_Simbolo;
							objretorno.roda_4_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_4_10 = o.id_roda;
							objretorno.roda_4_10_id_image = o.id_Simbolo;
							objretorno.roda_4_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_4_11 = o.id_roda;
							objretorno.roda_4_11_id_image = o.id_Simbolo;
							objretorno.roda_4_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_4_12 = o.id_roda;
							objretorno.roda_4_12_id_image = o.id_Simbolo;
							objretorno.roda_4_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_4_13 = o.id_roda;
							objretorno.roda_4_13_id_image = o.id_Simbolo;
							objretorno.roda_4_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_4_14 = o.id_roda;
							objretorno.roda_4_14_id_image = o.id_Simbolo;
							objretorno.roda_4_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_4_15 = o.id_roda;
							objretorno.roda_4_15_id_image = o.id_Simbolo;
							objretorno.roda_4_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_4_16 = o.id_roda;
							objretorno.roda_4_16_id_image = o.id_Simbolo;
							objretorno.roda_4_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_4_17 = o.id_roda;
							objretorno.roda_4_17_id_image = o.id_Simbolo;
							objretorno.roda_4_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 4 step.
			roda_4_contador++;
		}

		// Reel 5 for this mode. With max 23 and start 10, steps 0 to 13 read ids 10 to 23 and
		// steps 14 to 16 fold to 1 to 3.
		while (roda_5_contador < 17)
		{
			// Folded position for reel 5.
			int roda_verifica = (roda_5_inicio + roda_5_contador) - objretorno.roda_5_max;
			// Direct or folded choice for reel 5.
			if ((roda_5_inicio + roda_5_contador) <= objretorno.roda_5_max)
			{
				// Direct search in reel 5's strip.
				foreach (Roda o in (from p in consultaRoda5 where p.id_roda == (roda_5_inicio + roda_5_contador) select p))
				{
					// Step plus 1 picks the reel 5 slot.
					switch ((roda_5_contador + 1))
					{
						case 1:

							objretorno.roda_5_1 = o.id_roda;
							objretorno.roda_5_1_id_image = o.id_Simbolo;
							objretorno.roda_5_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_5_2 = o.id_roda;
							objretorno.roda_5_2_id_image = o.id_Simbolo;
							objretorno.roda_5_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_5_3 = o.id_roda;
							objretorno.roda_5_3_id_image = o.id_Simbolo;
							objretorno.roda_5_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_5_4 = o.id_roda;
							objretorno.roda_5_4_id_image = o.id_Simbolo;
							objretorno.roda_5_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_5_5 = o.id_roda;
							objretorno.roda_5_5_id_image = o.id_Simbolo;
							objretorno.roda_5_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_5_6 = o.id_roda;
							objretorno.roda_5_6_id_image = o.id_Simbolo;
							objretorno.roda_5_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_5_7 = o.id_roda;
							objretorno.roda_5_7_id_image = o.id_Simbolo;
							objretorno.roda_5_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_5_8 = o.id_roda;
							objretorno.roda_5_8_id_image = o.id_Simbolo;
							objretorno.roda_5_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_5_9 = o.id_roda;
							objretorno.roda_5_9_id_image = o.id_Simbolo;
							objretorno.roda_5_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_5_10 = o.id_roda;
							objretorno.roda_5_10_id_image = o.id_Simbolo;
							objretorno.roda_5_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_5_11 = o.id_roda;
							objretorno.roda_5_11_id_image = o.id_Simbolo;
							objretorno.roda_5_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_5_12 = o.id_roda;
							objretorno.roda_5_12_id_image = o.id_Simbolo;
							objretorno.roda_5_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_5_13 = o.id_roda;
							objretorno.roda_5_13_id_image = o.id_Simbolo;
							objretorno.roda_5_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_5_14 = o.id_roda;
							objretorno.roda_5_14_id_image = o.id_Simbolo;
							objretorno.roda_5_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_5_15 = o.id_roda;
							objretorno.roda_5_15_id_image = o.id_Simbolo;
							objretorno.roda_5_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_5_16 = o.id_roda;
							objretorno.roda_5_16_id_image = o.id_Simbolo;
							objretorno.roda_5_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_5_17 = o.id_roda;
							objretorno.roda_5_17_id_image = o.id_Simbolo;
							objretorno.roda_5_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 5's strip.
				foreach (Roda o in (from p in consultaRoda5 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 5's direct branch.
					switch ((roda_5_contador + 1))
					{
						case 1:

							objretorno.roda_5_1 = o.id_roda;
							objretorno.roda_5_1_id_image = o.id_Simbolo;
							objretorno.roda_5_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_5_2 = o.id_roda;
							objretorno.roda_5_2_id_image = o.id_Simbolo;
							objretorno.roda_5_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_5_3 = o.id_roda;
							objretorno.roda_5_3_id_image = o.id_Simbolo;
							objretorno.roda_5_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_5_4 = o.id_roda;
							objretorno.roda_5_4_id_image = o.id_Simbolo;
							objretorno.roda_5_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_5_5 = o.id_roda;
							objretorno.roda_5_5_id_image = o.id_Simbolo;
							objretorno.roda_5_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_5_6 = o.id_roda;
							objretorno.roda_5_6_id_image = o.id_Simbolo;
							objretorno.roda_5_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_5_7 = o.id_roda;
							objretorno.roda_5_7_id_image = o.id_Simbolo;
							objretorno.roda_5_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_5_8 = o.id_roda;
							objretorno.roda_5_8_id_image = o.id_Simbolo;
							objretorno.roda_5_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_5_9 = o.id_roda;
							objretorno.roda_5_9_id_image = o.id_Simbolo;
							objretorno.roda_5_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_5_10 = o.id_roda;
							objretorno.roda_5_10_id_image = o.id_Simbolo;
							objretorno.roda_5_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_5_11 = o.id_roda;
							objretorno.roda_5_11_id_image = o.id_Simbolo;
							objretorno.roda_5_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_5_12 = o.id_roda;
							objretorno.roda_5_12_id_image = o.id_Simbolo;
							objretorno.roda_5_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_5_13 = o.id_roda;
							objretorno.roda_5_13_id_image = o.id_Simbolo;
							objretorno.roda_5_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_5_14 = o.id_roda;
							objretorno.roda_5_14_id_image = o.id_Simbolo;
							objretorno.roda_5_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_5_15 = o.id_roda;
							objretorno.roda_5_15_id_image = o.id_Simbolo;
							objretorno.roda_5_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_5_16 = o.id_roda;
							objretorno.roda_5_16_id_image = o.id_Simbolo;
							objretorno.roda_5_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_5_17 = o.id_roda;
							objretorno.roda_5_17_id_image = o.id_Simbolo;
							objretorno.roda_5_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 5 step; the loop ends after step 16.
			roda_5_contador++;
		}

		// Adds the single result for this mode.
		retorno.Add(objretorno);

		// One-element list, as in the other methods.
		return retorno;
	}



	/// <summary>
	/// Same draw once more, fed by the five consultaRoda*_70_SEM_BONUS queries. Start draw, save
	/// call, shared counter, one-fold 17-step walk and the three fields per slot match the other
	/// three methods exactly; only the five strips differ.
	/// </summary>
	public static List<SorteioRodas> sorteio_70_jogada_gratis()
	{
	
		// Placeholder starts, replaced before the loops read them.
		int roda_1_inicio = 1;
	
		int roda_2_inicio = 1;
	
		int roda_3_inicio = 1;
	
		int roda_4_inicio = 1;
	
		int roda_5_inicio = 1;
	

		// Receives exactly one result before return.
		List<SorteioRodas> retorno = new List<SorteioRodas>();
		// New result object; only matched slots are written.
		SorteioRodas objretorno = new SorteioRodas();
	
		// Step counters 0 to 16 per reel.
		int roda_1_contador = 0;
		int roda_2_contador = 0;
		int roda_3_contador = 0;
		int roda_4_contador = 0;
		int roda_5_contador = 0;

	
		// Data access for this draw's queries.
		RodaDAO rodaDAO = null; 
		rodaDAO = new RodaDAO();

		List<Roda> consultaRoda1 = null;
		List<Roda> consultaRoda2 = null;
		List<Roda> consultaRoda3 = null;
		List<Roda> consultaRoda4 = null;
		List<Roda> consultaRoda5 = null;

		// Five strips for this mode, searched by id_roda below.
		consultaRoda1 = rodaDAO.consultaRoda1_70_SEM_BONUS();
		consultaRoda2 = rodaDAO.consultaRoda2_70_SEM_BONUS();
		consultaRoda3 = rodaDAO.consultaRoda3_70_SEM_BONUS();
		consultaRoda4 = rodaDAO.consultaRoda4_70_SEM_BONUS();
		consultaRoda5 = rodaDAO.consultaRoda5_70_SEM_BONUS();
	

		// Fold points per reel, stored on the result; an empty list of non-nullable ids makes Max
		// throw.
		objretorno.roda_1_max = consultaRoda1.Max(p => p.id_roda);
		objretorno.roda_2_max = consultaRoda2.Max(p => p.id_roda);
		objretorno.roda_3_max = consultaRoda3.Max(p => p.id_roda);
		objretorno.roda_4_max = consultaRoda4.Max(p => p.id_roda);
		objretorno.roda_5_max = consultaRoda5.Max(p => p.id_roda);


		// Random start per reel, bounds 1 and the reel maximum.
		roda_1_inicio = RNGManager.getValueRoda(1, objretorno.roda_1_max);
		roda_2_inicio = RNGManager.getValueRoda(1, objretorno.roda_2_max);
		roda_3_inicio = RNGManager.getValueRoda(1, objretorno.roda_3_max);
		roda_4_inicio = RNGManager.getValueRoda(1, objretorno.roda_4_max);
		roda_5_inicio = RNGManager.getValueRoda(1, objretorno.roda_5_max);
		// Once per draw, after the starts and before any slot is written.
		SaveInformation.saveCicloMersenneTwister();

        // Shared counter wraps from 41 to 0 here.
        if(contadorteste == 41)
        {
        	contadorteste = 0;
        }

          // Shared counter step, leaving it between 1 and 41.
          contadorteste++;
		// Reel 1 for this mode. With max 27 and start 27, step 0 reads 27 and steps 1 to 16 fold
		// to ids 1 to 16.
		while (roda_1_contador < 17)
		{
			// Folded position; equals the step number when start equals max.
			int roda_verifica = (roda_1_inicio + roda_1_contador) - objretorno.roda_1_max;
			// Direct read only while the position is at or below roda_1_max.
			if ((roda_1_inicio + roda_1_contador) <= objretorno.roda_1_max)
			{
				//no primeiro verificar a Roda1
				foreach (Roda o in (from p in consultaRoda1 where p.id_roda == (roda_1_inicio + roda_1_contador) select p))
				{

					// Step 0 to 16 to slot roda_1_1 to roda_1_17.
					switch ((roda_1_contador + 1))
					{
						case 1: //VERIFICANDO A RODA 1 - SIMBOLO 1

								objretorno.roda_1_1 = o.id_roda;
								objretorno.roda_1_1_id_image = o.id_Simbolo;
								objretorno.roda_1_1_image_nome = o.simbolo_nome;

							break;

						case 2:

								objretorno.roda_1_2 = o.id_roda;
								objretorno.roda_1_2_id_image = o.id_Simbolo;
								objretorno.roda_1_2_image_nome = o.simbolo_nome;

							break;

						case 3: //VERIFICANDO A RODA 1 - SIMBOLO 3

								objretorno.roda_1_3 = o.id_roda;
								objretorno.roda_1_3_id_image = o.id_Simbolo;
								objretorno.roda_1_3_image_nome = o.simbolo_nome;

							break;

						case 4:

								objretorno.roda_1_4 = o.id_roda;
								objretorno.roda_1_4_id_image = o.id_Simbolo;
								objretorno.roda_1_4_image_nome = o.simbolo_nome;

							break;

						case 5:

								objretorno.roda_1_5 = o.id_roda;
								objretorno.roda_1_5_id_image = o.id_Simbolo;
								objretorno.roda_1_5_image_nome = o.simbolo_nome;

							break;


						case 6:

								objretorno.roda_1_6 = o.id_roda;
								objretorno.roda_1_6_id_image = o.id_Simbolo;
								objretorno.roda_1_6_image_nome = o.simbolo_nome;

							break;

						case 7:

								objretorno.roda_1_7 = o.id_roda;
								objretorno.roda_1_7_id_image = o.id_Simbolo;
								objretorno.roda_1_7_image_nome = o.simbolo_nome;

							break;

						case 8:

								objretorno.roda_1_8 = o.id_roda;
								objretorno.roda_1_8_id_image = o.id_Simbolo;
								objretorno.roda_1_8_image_nome = o.simbolo_nome;

							break;

						case 9:

								objretorno.roda_1_9 = o.id_roda;
								objretorno.roda_1_9_id_image = o.id_Simbolo;
								objretorno.roda_1_9_image_nome = o.simbolo_nome;

							break;

						case 10:

								objretorno.roda_1_10 = o.id_roda;
								objretorno.roda_1_10_id_image = o.id_Simbolo;
								objretorno.roda_1_10_image_nome = o.simbolo_nome;

							break;


						case 11:

								objretorno.roda_1_11 = o.id_roda;
								objretorno.roda_1_11_id_image = o.id_Simbolo;
								objretorno.roda_1_11_image_nome = o.simbolo_nome;

							break;

						case 12:

								objretorno.roda_1_12 = o.id_roda;
								objretorno.roda_1_12_id_image = o.id_Simbolo;
								objretorno.roda_1_12_image_nome = o.simbolo_nome;

							break;


						case 13:

								objretorno.roda_1_13 = o.id_roda;
								objretorno.roda_1_13_id_image = o.id_Simbolo;
								objretorno.roda_1_13_image_nome = o.simbolo_nome;

							break;

						case 14:

								objretorno.roda_1_14 = o.id_roda;
								objretorno.roda_1_14_id_image = o.id_Simbolo;
								objretorno.roda_1_14_image_nome = o.simbolo_nome;

							break;

						case 15:

								objretorno.roda_1_15 = o.id_roda;
								objretorno.roda_1_15_id_image = o.id_Simbolo;
								objretorno.roda_1_15_image_nome = o.simbolo_nome;

							break;


						case 16:

								objretorno.roda_1_16 = o.id_roda;
								objretorno.roda_1_16_id_image = o.id_Simbolo;
								objretorno.roda_1_16_image_nome = o.simbolo_nome;

							break;

						case 17: //VERIFICANDO A RODA 1 - SIMBOLO 17

								objretorno.roda_1_17 = o.id_roda;
								objretorno.roda_1_17_id_image = o.id_Simbolo;
								objretorno.roda_1_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search on reel 1's strip.
				foreach (Roda o in (from p in consultaRoda1 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as the direct branch.
					switch ((roda_1_contador + 1))
					{
						case 1: //VERIFICANDO A RODA 1 - SIMBOLO 1

							objretorno.roda_1_1 = o.id_roda;
							objretorno.roda_1_1_id_image = o.id_Simbolo;
							objretorno.roda_1_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_1_2 = o.id_roda;
							objretorno.roda_1_2_id_image = o.id_Simbolo;
							objretorno.roda_1_2_image_nome = o.simbolo_nome;

							break;

						case 3: //VERIFICANDO A RODA 1 - SIMBOLO 3

							objretorno.roda_1_3 = o.id_roda;
							objretorno.roda_1_3_id_image = o.id_Simbolo;
							objretorno.roda_1_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_1_4 = o.id_roda;
							objretorno.roda_1_4_id_image = o.id_Simbolo;
							objretorno.roda_1_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_1_5 = o.id_roda;
							objretorno.roda_1_5_id_image = o.id_Simbolo;
							objretorno.roda_1_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_1_6 = o.id_roda;
							objretorno.roda_1_6_id_image = o.id_Simbolo;
							objretorno.roda_1_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_1_7 = o.id_roda;
							objretorno.roda_1_7_id_image = o.id_Simbolo;
							objretorno.roda_1_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_1_8 = o.id_roda;
							objretorno.roda_1_8_id_image = o.id_Simbolo;
							objretorno.roda_1_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_1_9 = o.id_roda;
							objretorno.roda_1_9_id_image = o.id_Simbolo;
							objretorno.roda_1_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_1_10 = o.id_roda;
							objretorno.roda_1_10_id_image = o.id_Simbolo;
							objretorno.roda_1_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_1_11 = o.id_roda;
							objretorno.roda_1_11_id_image = o.id_Simbolo;
							objretorno.roda_1_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_1_12 = o.id_roda;
							objretorno.roda_1_12_id_image = o.id_Simbolo;
							objretorno.roda_1_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_1_13 = o.id_roda;
							objretorno.roda_1_13_id_image = o.id_Simbolo;
							objretorno.roda_1_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_1_14 = o.id_roda;
							objretorno.roda_1_14_id_image = o.id_Simbolo;
							objretorno.roda_1_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_1_15 = o.id_roda;
							objretorno.roda_1_15_id_image = o.id_Simbolo;
							objretorno.roda_1_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_1_16 = o.id_roda;
							objretorno.roda_1_16_id_image = o.id_Simbolo;
							objretorno.roda_1_16_image_nome = o.simbolo_nome;

							break;

						case 17: //VERIFICANDO A RODA 1 - SIMBOLO 17

							objretorno.roda_1_17 = o.id_roda;
							objretorno.roda_1_17_id_image = o.id_Simbolo;
							objretorno.roda_1_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}

			// Next reel 1 step.
			roda_1_contador++;
		}

		// Reel 2 for this mode. With max 32 and start 16, ids 16 to 32 fill all 17 slots with no
		// fold.
		while (roda_2_contador < 17)
		{
			// Folded position for reel 2; unused when no fold occurs.
			int roda_verifica = (roda_2_inicio + roda_2_contador) - objretorno.roda_2_max;
			// Direct or folded choice for reel 2.
			if ((roda_2_inicio + roda_2_contador) <= objretorno.roda_2_max)
			{
				// Direct search in reel 2's strip.
				foreach (Roda o in (from p in consultaRoda2 where p.id_roda == (roda_2_inicio + roda_2_contador) select p))
				{
					// Step plus 1 picks the reel 2 slot.
					switch ((roda_2_contador + 1))
					{
						case 1:

							objretorno.roda_2_1 = o.id_roda;
							objretorno.roda_2_1_id_image = o.id_Simbolo;
							objretorno.roda_2_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_2_2 = o.id_roda;
							objretorno.roda_2_2_id_image = o.id_Simbolo;
							objretorno.roda_2_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_2_3 = o.id_roda;
							objretorno.roda_2_3_id_image = o.id_Simbolo;
							objretorno.roda_2_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_2_4 = o.id_roda;
							objretorno.roda_2_4_id_image = o.id_Simbolo;
							objretorno.roda_2_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_2_5 = o.id_roda;
							objretorno.roda_2_5_id_image = o.id_Simbolo;
							objretorno.roda_2_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_2_6 = o.id_roda;
							objretorno.roda_2_6_id_image = o.id_Simbolo;
							objretorno.roda_2_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_2_7 = o.id_roda;
							objretorno.roda_2_7_id_image = o.id_Simbolo;
							objretorno.roda_2_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_2_8 = o.id_roda;
							objretorno.roda_2_8_id_image = o.id_Simbolo;
							objretorno.roda_2_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_2_9 = o.id_roda;
							objretorno.roda_2_9_id_image = o.id_Simbolo;
							objretorno.roda_2_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_2_10 = o.id_roda;
							objretorno.roda_2_10_id_image = o.id_Simbolo;
							objretorno.roda_2_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_2_11 = o.id_roda;
							objretorno.roda_2_11_id_image = o.id_Simbolo;
							objretorno.roda_2_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_2_12 = o.id_roda;
							objretorno.roda_2_12_id_image = o.id_Simbolo;
							objretorno.roda_2_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_2_13 = o.id_roda;
							objretorno.roda_2_13_id_image = o.id_Simbolo;
							objretorno.roda_2_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_2_14 = o.id_roda;
							objretorno.roda_2_14_id_image = o.id_Simbolo;
							objretorno.roda_2_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_2_15 = o.id_roda;
							objretorno.roda_2_15_id_image = o.id_Simbolo;
							objretorno.roda_2_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_2_16 = o.id_roda;
							objretorno.roda_2_16_id_image = o.id_Simbolo;
							objretorno.roda_2_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_2_17 = o.id_roda;
							objretorno.roda_2_17_id_image = o.id_Simbolo;
							objretorno.roda_2_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 2's strip.
				foreach (Roda o in (from p in consultaRoda2 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 2's direct branch.
					switch ((roda_2_contador + 1))
					{
						case 1:

							objretorno.roda_2_1 = o.id_roda;
							objretorno.roda_2_1_id_image = o.id_Simbolo;
							objretorno.roda_2_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_2_2 = o.id_roda;
							objretorno.roda_2_2_id_image = o.id_Simbolo;
							objretorno.roda_2_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_2_3 = o.id_roda;
							objretorno.roda_2_3_id_image = o.id_Simbolo;
							objretorno.roda_2_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_2_4 = o.id_roda;
							objretorno.roda_2_4_id_image = o.id_Simbolo;
							objretorno.roda_2_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_2_5 = o.id_roda;
							objretorno.roda_2_5_id_image = o.id_Simbolo;
							objretorno.roda_2_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_2_6 = o.id_roda;
							objretorno.roda_2_6_id_image = o.id_Simbolo;
							objretorno.roda_2_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_2_7 = o.id_roda;
							objretorno.roda_2_7_id_image = o.id_Simbolo;
							objretorno.roda_2_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_2_8 = o.id_roda;
							objretorno.roda_2_8_id_image = o.id_Simbolo;
							objretorno.roda_2_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_2_9 = o.id_roda;
							objretorno.roda_2_9_id_image = o.id_Simbolo;
							objretorno.roda_2_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_2_10 = o.id_roda;
							objretorno.roda_2_10_id_image = o.id_Simbolo;
							objretorno.roda_2_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_2_11 = o.id_roda;
							objretorno.roda_2_11_id_image = o.id_Simbolo;
							objretorno.roda_2_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_2_12 = o.id_roda;
							objretorno.roda_2_12_id_image = o.id_Simbolo;
							objretorno.roda_2_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_2_13 = o.id_roda;
							objretorno.roda_2_13_id_image = o.id_Simbolo;
							objretorno.roda_2_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_2_14 = o.id_roda;
							objretorno.roda_2_14_id_image = o.id_Simbolo;
							objretorno.roda_2_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_2_15 = o.id_roda;
							objretorno.roda_2_15_id_image = o.id_Simbolo;
							objretorno.roda_2_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_2_16 = o.id_roda;
							objretorno.roda_2_16_id_image = o.id_Simbolo;
							objretorno.roda_2_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_2_17 = o.id_roda;
							objretorno.roda_2_17_id_image = o.id_Simbolo;
							objretorno.roda_2_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 2 step.
			roda_2_contador++;
		}


		// Reel 3 for this mode. With max 20 and start 8, steps 0 to 12 read ids 8 to 20 and steps
		// 13 to 16 fold to 1 to 4.
		while (roda_3_contador < 17)
		{
			// Folded position for reel 3.
			int roda_verifica = (roda_3_inicio + roda_3_contador) - objretorno.roda_3_max;
			// Direct or folded choice for reel 3.
			if ((roda_3_inicio + roda_3_contador) <= objretorno.roda_3_max)
			{
				// Direct search in reel 3's strip.
				foreach (Roda o in (from p in consultaRoda3 where p.id_roda == (roda_3_inicio + roda_3_contador) select p))
				{
					// Step plus 1 picks the reel 3 slot.
					switch ((roda_3_contador + 1))
					{
						case 1:

							objretorno.roda_3_1 = o.id_roda;
							objretorno.roda_3_1_id_image = o.id_Simbolo;
							objretorno.roda_3_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_3_2 = o.id_roda;
							objretorno.roda_3_2_id_image = o.id_Simbolo;
							objretorno.roda_3_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_3_3 = o.id_roda;
							objretorno.roda_3_3_id_image = o.id_Simbolo;
							objretorno.roda_3_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_3_4 = o.id_roda;
							objretorno.roda_3_4_id_image = o.id_Simbolo;
							objretorno.roda_3_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_3_5 = o.id_roda;
							objretorno.roda_3_5_id_image = o.id_Simbolo;
							objretorno.roda_3_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_3_6 = o.id_roda;
							objretorno.roda_3_6_id_image = o.id_Simbolo;
							objretorno.roda_3_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_3_7 = o.id_roda;
							objretorno.roda_3_7_id_image = o.id_Simbolo;
							objretorno.roda_3_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_3_8 = o.id_roda;
							objretorno.roda_3_8_id_image = o.id_Simbolo;
							objretorno.roda_3_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_3_9 = o.id_roda;
							objretorno.roda_3_9_id_image = o.id_Simbolo;
							objretorno.roda_3_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_3_10 = o.id_roda;
							objretorno.roda_3_10_id_image = o.id_Simbolo;
							objretorno.roda_3_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_3_11 = o.id_roda;
							objretorno.roda_3_11_id_image = o.id_Simbolo;
							objretorno.roda_3_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_3_12 = o.id_roda;
							objretorno.roda_3_12_id_image = o.id_Simbolo;
							objretorno.roda_3_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_3_13 = o.id_roda;
							objretorno.roda_3_13_id_image = o.id_Simbolo;
							objretorno.roda_3_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_3_14 = o.id_roda;
							objretorno.roda_3_14_id_image = o.id_Simbolo;
							objretorno.roda_3_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_3_15 = o.id_roda;
							objretorno.roda_3_15_id_image = o.id_Simbolo;
							objretorno.roda_3_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_3_16 = o.id_roda;
							objretorno.roda_3_16_id_image = o.id_Simbolo;
							objretorno.roda_3_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_3_17 = o.id_roda;
							objretorno.roda_3_17_id_image = o.id_Simbolo;
							objretorno.roda_3_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 3's strip.
				foreach (Roda o in (from p in consultaRoda3 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 3's direct branch.
					switch ((roda_3_contador + 1))
					{
						case 1:

							objretorno.roda_3_1 = o.id_roda;
							objretorno.roda_3_1_id_image = o.id_Simbolo;
							objretorno.roda_3_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_3_2 = o.id_roda;
							objretorno.roda_3_2_id_image = o.id_Simbolo;
							objretorno.roda_3_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_3_3 = o.id_roda;
							objretorno.roda_3_3_id_image = o.id_Simbolo;
							objretorno.roda_3_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_3_4 = o.id_roda;
							objretorno.roda_3_4_id_image = o.id_Simbolo;
							objretorno.roda_3_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_3_5 = o.id_roda;
							objretorno.roda_3_5_id_image = o.id_Simbolo;
							objretorno.roda_3_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_3_6 = o.id_roda;
							objretorno.roda_3_6_id_image = o.id_Simbolo;
							objretorno.roda_3_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_3_7 = o.id_roda;
							objretorno.roda_3_7_id_image = o.id_Simbolo;
							objretorno.roda_3_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_3_8 = o.id_roda;
							objretorno.roda_3_8_id_image = o.id_Simbolo;
							objretorno.roda_3_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_3_9 = o.id_roda;
							objretorno.roda_3_9_id_image = o.id_Simbolo;
							objretorno.roda_3_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_3_10 = o.id_roda;
							objretorno.roda_3_10_id_image = o.id_Simbolo;
							objretorno.roda_3_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_3_11 = o.id_roda;
							objretorno.roda_3_11_id_image = o.id_Simbolo;
							objretorno.roda_3_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_3_12 = o.id_roda;
							objretorno.roda_3_12_id_image = o.id_Simbolo;
							objretorno.roda_3_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_3_13 = o.id_roda;
							objretorno.roda_3_13_id_image = o.id_Simbolo;
							objretorno.roda_3_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_3_14 = o.id_roda;
							objretorno.roda_3_14_id_image = o.id_Simbolo;
							objretorno.roda_3_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_3_15 = o.id_roda;
							objretorno.roda_3_15_id_image = o.id_Simbolo;
							objretorno.roda_3_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_3_16 = o.id_roda;
							objretorno.roda_3_16_id_image = o.id_Simbolo;
							objretorno.roda_3_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_3_17 = o.id_roda;
							objretorno.roda_3_17_id_image = o.id_Simbolo;
							objretorno.roda_3_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 3 step.
			roda_3_contador++;
		}


		// Reel 4 for this mode. With max 25 and start 20, steps 0 to 5 read ids 20 to 25 and steps
		// 6 to 16 fold to 1 to 11.
		while (roda_4_contador < 17)
		{
			// Folded position for reel 4.
			int roda_verifica = (roda_4_inicio + roda_4_contador) - objretorno.roda_4_max;
			// Direct or folded choice for reel 4.
			if ((roda_4_inicio + roda_4_contador) <= objretorno.roda_4_max)
			{
				// Direct search in reel 4's strip.
				foreach (Roda o in (from p in consultaRoda4 where p.id_roda == (roda_4_inicio + roda_4_contador) select p))
				{
					// Step plus 1 picks the reel 4 slot.
					switch ((roda_4_contador + 1))
					{
						case 1:

							objretorno.roda_4_1 = o.id_roda;
							objretorno.roda_4_1_id_image = o.id_Simbolo;
							objretorno.roda_4_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_4_2 = o.id_roda;
							objretorno.roda_4_2_id_image = o.id_Simbolo;
							objretorno.roda_4_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_4_3 = o.id_roda;
							objretorno.roda_4_3_id_image = o.id_Simbolo;
							objretorno.roda_4_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_4_4 = o.id_roda;
							objretorno.roda_4_4_id_image = o.id_Simbolo;
							objretorno.roda_4_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_4_5 = o.id_roda;
							objretorno.roda_4_5_id_image = o.id_Simbolo;
							objretorno.roda_4_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_4_6 = o.id_roda;
							objretorno.roda_4_6_id_image = o.id_Simbolo;
							objretorno.roda_4_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_4_7 = o.id_roda;
							objretorno.roda_4_7_id_image = o.id_Simbolo;
							objretorno.roda_4_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_4_8 = o.id_roda;
							objretorno.roda_4_8_id_image = o.id_Simbolo;
							objretorno.roda_4_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_4_9 = o.id_roda;
							objretorno.roda_4_9_id_image = o.id_Simbolo;
							objretorno.roda_4_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_4_10 = o.id_roda;
							objretorno.roda_4_10_id_image = o.id_Simbolo;
							objretorno.roda_4_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_4_11 = o.id_roda;
							objretorno.roda_4_11_id_image = o.id_Simbolo;
							objretorno.roda_4_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_4_12 = o.id_roda;
							objretorno.roda_4_12_id_image = o.id_Simbolo;
							objretorno.roda_4_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_4_13 = o.id_roda;
							objretorno.roda_4_13_id_image = o.id_Simbolo;
							objretorno.roda_4_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_4_14 = o.id_roda;
							objretorno.roda_4_14_id_image = o.id_Simbolo;
							objretorno.roda_4_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_4_15 = o.id_roda;
							objretorno.roda_4_15_id_image = o.id_Simbolo;
							objretorno.roda_4_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_4_16 = o.id_roda;
							objretorno.roda_4_16_id_image = o.id_Simbolo;
							objretorno.roda_4_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_4_17 = o.id_roda;
							objretorno.roda_4_17_id_image = o.id_Simbolo;
							objretorno.roda_4_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 4's strip.
				foreach (Roda o in (from p in consultaRoda4 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 4's direct branch.
					switch ((roda_4_contador + 1))
					{
						case 1:

							objretorno.roda_4_1 = o.id_roda;
							objretorno.roda_4_1_id_image = o.id_Simbolo;
							objretorno.roda_4_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_4_2 = o.id_roda;
							objretorno.roda_4_2_id_image = o.id_Simbolo;
							objretorno.roda_4_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_4_3 = o.id_roda;
							objretorno.roda_4_3_id_image = o.id_Simbolo;
							objretorno.roda_4_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_4_4 = o.id_roda;
							objretorno.roda_4_4_id_image = o.id_Simbolo;
							objretorno.roda_4_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_4_5 = o.id_roda;
							objretorno.roda_4_5_id_image = o.id_Simbolo;
							objretorno.roda_4_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_4_6 = o.id_roda;
							objretorno.roda_4_6_id_image = o.id_Simbolo;
							objretorno.roda_4_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_4_7 = o.id_roda;
							objretorno.roda_4_7_id_image = o.id_Simbolo;
							objretorno.roda_4_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_4_8 = o.id_roda;
							objretorno.roda_4_8_id_image = o.id_Simbolo;
							objretorno.roda_4_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_4_9 = o.id_roda;
							objretorno.roda_4_9_id_image = o.id_Simbolo;
							objretorno.roda_4_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_4_10 = o.id_roda;
							objretorno.roda_4_10_id_image = o.id_Simbolo;
							objretorno.roda_4_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_4_11 = o.id_roda;
							objretorno.roda_4_11_id_image = o.id_Simbolo;
							objretorno.roda_4_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_4_12 = o.id_roda;
							objretorno.roda_4_12_id_image = o.id_Simbolo;
							objretorno.roda_4_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_4_13 = o.id_roda;
							objretorno.roda_4_13_id_image = o.id_Simbolo;
							objretorno.roda_4_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_4_14 = o.id_roda;
							objretorno.roda_4_14_id_image = o.id_Simbolo;
							objretorno.roda_4_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_4_15 = o.id_roda;
							objretorno.roda_4_15_id_image = o.id_Simbolo;
							objretorno.roda_4_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_4_16 = o.id_roda;
							objretorno.roda_4_16_id_image = o.id_Simbolo;
							objretorno.roda_4_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_4_17 = o.id_roda;
							objretorno.roda_4_17_id_image = o.id_Simbolo;
							objretorno.roda_4_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 4 step.
			roda_4_contador++;
		}

		// Reel 5 for this mode. With max 19 and start 19, step 0 reads 19 and steps 1 to 16 fold
		// to 1 to 16.
		while (roda_5_contador < 17)
		{
			// Folded position for reel 5.
			int roda_verifica = (roda_5_inicio + roda_5_contador) - objretorno.roda_5_max;
			// Direct or folded choice for reel 5.
			if ((roda_5_inicio + roda_5_contador) <= objretorno.roda_5_max)
			{
				// Direct search in reel 5's strip.
				foreach (Roda o in (from p in consultaRoda5 where p.id_roda == (roda_5_inicio + roda_5_contador) select p))
				{
					// Step plus 1 picks the reel 5 slot.
					switch ((roda_5_contador + 1))
					{
						case 1:

							objretorno.roda_5_1 = o.id_roda;
							objretorno.roda_5_1_id_image = o.id_Simbolo;
							objretorno.roda_5_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_5_2 = o.id_roda;
							objretorno.roda_5_2_id_image = o.id_Simbolo;
							objretorno.roda_5_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_5_3 = o.id_roda;
							objretorno.roda_5_3_id_image = o.id_Simbolo;
							objretorno.roda_5_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_5_4 = o.id_roda;
							objretorno.roda_5_4_id_image = o.id_Simbolo;
							objretorno.roda_5_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_5_5 = o.id_roda;
							objretorno.roda_5_5_id_image = o.id_Simbolo;
							objretorno.roda_5_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_5_6 = o.id_roda;
							objretorno.roda_5_6_id_image = o.id_Simbolo;
							objretorno.roda_5_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_5_7 = o.id_roda;
							objretorno.roda_5_7_id_image = o.id_Simbolo;
							objretorno.roda_5_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_5_8 = o.id_roda;
							objretorno.roda_5_8_id_image = o.id_Simbolo;
							objretorno.roda_5_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_5_9 = o.id_roda;
							objretorno.roda_5_9_id_image = o.id_Simbolo;
							objretorno.roda_5_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_5_10 = o.id_roda;
							objretorno.roda_5_10_id_image = o.id_Simbolo;
							objretorno.roda_5_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_5_11 = o.id_roda;
							objretorno.roda_5_11_id_image = o.id_Simbolo;
							objretorno.roda_5_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_5_12 = o.id_roda;
							objretorno.roda_5_12_id_image = o.id_Simbolo;
							objretorno.roda_5_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_5_13 = o.id_roda;
							objretorno.roda_5_13_id_image = o.id_Simbolo;
							objretorno.roda_5_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_5_14 = o.id_roda;
							objretorno.roda_5_14_id_image = o.id_Simbolo;
							objretorno.roda_5_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_5_15 = o.id_roda;
							objretorno.roda_5_15_id_image = o.id_Simbolo;
							objretorno.roda_5_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_5_16 = o.id_roda;
							objretorno.roda_5_16_id_image = o.id_Simbolo;
							objretorno.roda_5_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_5_17 = o.id_roda;
							objretorno.roda_5_17_id_image = o.id_Simbolo;
							objretorno.roda_5_17_image_nome = o.simbolo_nome;

							break;

					}

				}

			}
			else
			{

				// Wrapped search in reel 5's strip.
				foreach (Roda o in (from p in consultaRoda5 where p.id_roda == roda_verifica select p))
				{
					// Same mapping as reel 5's direct branch.
					switch ((roda_5_contador + 1))
					{
						case 1:

							objretorno.roda_5_1 = o.id_roda;
							objretorno.roda_5_1_id_image = o.id_Simbolo;
							objretorno.roda_5_1_image_nome = o.simbolo_nome;

							break;

						case 2:

							objretorno.roda_5_2 = o.id_roda;
							objretorno.roda_5_2_id_image = o.id_Simbolo;
							objretorno.roda_5_2_image_nome = o.simbolo_nome;

							break;

						case 3:

							objretorno.roda_5_3 = o.id_roda;
							objretorno.roda_5_3_id_image = o.id_Simbolo;
							objretorno.roda_5_3_image_nome = o.simbolo_nome;

							break;

						case 4:

							objretorno.roda_5_4 = o.id_roda;
							objretorno.roda_5_4_id_image = o.id_Simbolo;
							objretorno.roda_5_4_image_nome = o.simbolo_nome;

							break;

						case 5:

							objretorno.roda_5_5 = o.id_roda;
							objretorno.roda_5_5_id_image = o.id_Simbolo;
							objretorno.roda_5_5_image_nome = o.simbolo_nome;

							break;


						case 6:

							objretorno.roda_5_6 = o.id_roda;
							objretorno.roda_5_6_id_image = o.id_Simbolo;
							objretorno.roda_5_6_image_nome = o.simbolo_nome;

							break;

						case 7:

							objretorno.roda_5_7 = o.id_roda;
							objretorno.roda_5_7_id_image = o.id_Simbolo;
							objretorno.roda_5_7_image_nome = o.simbolo_nome;

							break;

						case 8:

							objretorno.roda_5_8 = o.id_roda;
							objretorno.roda_5_8_id_image = o.id_Simbolo;
							objretorno.roda_5_8_image_nome = o.simbolo_nome;

							break;

						case 9:

							objretorno.roda_5_9 = o.id_roda;
							objretorno.roda_5_9_id_image = o.id_Simbolo;
							objretorno.roda_5_9_image_nome = o.simbolo_nome;

							break;

						case 10:

							objretorno.roda_5_10 = o.id_roda;
							objretorno.roda_5_10_id_image = o.id_Simbolo;
							objretorno.roda_5_10_image_nome = o.simbolo_nome;

							break;


						case 11:

							objretorno.roda_5_11 = o.id_roda;
							objretorno.roda_5_11_id_image = o.id_Simbolo;
							objretorno.roda_5_11_image_nome = o.simbolo_nome;

							break;

						case 12:

							objretorno.roda_5_12 = o.id_roda;
							objretorno.roda_5_12_id_image = o.id_Simbolo;
							objretorno.roda_5_12_image_nome = o.simbolo_nome;

							break;


						case 13:

							objretorno.roda_5_13 = o.id_roda;
							objretorno.roda_5_13_id_image = o.id_Simbolo;
							objretorno.roda_5_13_image_nome = o.simbolo_nome;

							break;

						case 14:

							objretorno.roda_5_14 = o.id_roda;
							objretorno.roda_5_14_id_image = o.id_Simbolo;
							objretorno.roda_5_14_image_nome = o.simbolo_nome;

							break;

						case 15:

							objretorno.roda_5_15 = o.id_roda;
							objretorno.roda_5_15_id_image = o.id_Simbolo;
							objretorno.roda_5_15_image_nome = o.simbolo_nome;

							break;


						case 16:

							objretorno.roda_5_16 = o.id_roda;
							objretorno.roda_5_16_id_image = o.id_Simbolo;
							objretorno.roda_5_16_image_nome = o.simbolo_nome;

							break;

						case 17:

							objretorno.roda_5_17 = o.id_roda;
							objretorno.roda_5_17_id_image = o.id_Simbolo;
							objretorno.roda_5_17_image_nome = o.simbolo_nome;

							break;

					}
				}
			}
			// Next reel 5 step; after step 16 all reels are filled.
			roda_5_contador++;
		}

		// Adds the single result for this mode.
		retorno.Add(objretorno);

		// One-element list, the same shape every draw method returns.
		return retorno;
	}
}
