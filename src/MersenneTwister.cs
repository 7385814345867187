using System;

/// <summary>
/// The MT19937 Mersenne Twister generator. Its whole state is the two static fields _mt (624 words)
/// and _mti (the index of the next word to use; 624 means the block must be regenerated first), so
/// that LoadInformation.loadMT can put a saved state back and the sequence goes on where it
/// stopped. A fresh start seeds it once from the clock and a Guid.
/// </summary>
public class MersenneTwister
{
	private const int N = 624;
	private const int M = 397;
	private const uint MATRIZ_A = 0x9908b0dfU;
	private const uint MASCARA_SUPERIOR = 0x80000000U;
	private const uint MASCARA_INFERIOR = 0x7fffffffU;

	public static uint[] _mt;
	public static short _mti;

	static MersenneTwister()
	{
		inicializa((uint)DateTime.Now.Ticks ^ (uint)Guid.NewGuid().GetHashCode());
	}

	/// <summary>
	/// Fills the state from a 32-bit seed and leaves _mti at 624, so the first draw regenerates the
	/// block.
	/// </summary>
	public static void inicializa(uint semente)
	{
		uint[] estado = new uint[N];
		estado[0] = semente;
		for (int i = 1; i < N; i++)
		{
			estado[i] = 1812433253U * (estado[i - 1] ^ (estado[i - 1] >> 30)) + (uint)i;
		}
		_mt = estado;
		_mti = N;
	}

	/// <summary>
	/// Next 32-bit value of the sequence. A state that was restored with a wrong size is replaced by
	/// a fresh seed rather than read out of bounds.
	/// </summary>
	public static uint proximo()
	{
		if (_mt == null || _mt.Length != N)
		{
			inicializa((uint)DateTime.Now.Ticks ^ (uint)Guid.NewGuid().GetHashCode());
		}

		if (_mti >= N || _mti < 0)
		{
			geraBloco();
		}

		uint y = _mt[_mti];
		_mti++;

		// Tempering.
		y ^= y >> 11;
		y ^= (y << 7) & 0x9d2c5680U;
		y ^= (y << 15) & 0xefc60000U;
		y ^= y >> 18;
		return y;
	}

	/// <summary>
	/// Regenerates all 624 words of the state and sets _mti back to 0.
	/// </summary>
	private static void geraBloco()
	{
		for (int k = 0; k < N; k++)
		{
			uint y = (_mt[k] & MASCARA_SUPERIOR) | (_mt[(k + 1) % N] & MASCARA_INFERIOR);
			uint novo = _mt[(k + M) % N] ^ (y >> 1);
			if ((y & 1U) != 0)
			{
				novo ^= MATRIZ_A;
			}
			_mt[k] = novo;
		}
		_mti = 0;
	}
}
