/// <summary>
/// Draws the random numbers of the game from the MersenneTwister.
/// </summary>
public class RNGManager
{
	/// <summary>
	/// A whole number from min to max, both included, every value equally likely (draws that would
	/// favour the low values are thrown away and drawn again). SorteioRodasDAO uses it for the
	/// start position of each reel, from 1 to the strip length. With max not above min it returns
	/// min.
	/// </summary>
	public static int getValueRoda(int min, int max)
	{
		if (max <= min)
		{
			return min;
		}

		ulong faixa = (ulong)((long)max - (long)min + 1L);
		// The largest multiple of faixa that fits in 2^32; values from there up are redrawn.
		ulong limite = (4294967296UL / faixa) * faixa;
		ulong valor = MersenneTwister.proximo();
		while (valor >= limite)
		{
			valor = MersenneTwister.proximo();
		}
		return (int)((long)min + (long)(valor % faixa));
	}
}
