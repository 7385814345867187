/// <summary>
/// One row of a prize table, filled by PremioDAO: the symbol, how many of it are needed, and what
/// the match gives. A normal prize sets valor_premio (paid per credit of line bet), a bonus prize
/// sets valor_premio_bonus_1 to _5, and a free-spin prize sets qtde_jogada_gratis. Fields a row
/// does not set stay 0 or false.
/// </summary>
public class Premio {

	private int _id_simbolo;
	private int _total_simbolos;
	private int _valor_premio;
	private int _valor_premio_bonus_1;
	private int _valor_premio_bonus_2;
	private int _valor_premio_bonus_3;
	private int _valor_premio_bonus_4;
	private int _valor_premio_bonus_5;
	private int _qtde_jogada_gratis;
	private bool _jogada_gratis;
	private bool _aceita_wild;
	private bool _bonus;
	private bool _premio_acumulado;

	public int id_simbolo
	{
		get { return _id_simbolo; }
		set { _id_simbolo = value; }
	}

	public int total_simbolos
	{
		get { return _total_simbolos; }
		set { _total_simbolos = value; }
	}

	public int valor_premio
	{
		get { return _valor_premio; }
		set { _valor_premio = value; }
	}

	public int valor_premio_bonus_1
	{
		get { return _valor_premio_bonus_1; }
		set { _valor_premio_bonus_1 = value; }
	}

	public int valor_premio_bonus_2
	{
		get { return _valor_premio_bonus_2; }
		set { _valor_premio_bonus_2 = value; }
	}

	public int valor_premio_bonus_3
	{
		get { return _valor_premio_bonus_3; }
		set { _valor_premio_bonus_3 = value; }
	}

	public int valor_premio_bonus_4
	{
		get { return _valor_premio_bonus_4; }
		set { _valor_premio_bonus_4 = value; }
	}

	public int valor_premio_bonus_5
	{
		get { return _valor_premio_bonus_5; }
		set { _valor_premio_bonus_5 = value; }
	}

	public int qtde_jogada_gratis
	{
		get { return _qtde_jogada_gratis; }
		set { _qtde_jogada_gratis = value; }
	}

	public bool jogada_gratis
	{
		get { return _jogada_gratis; }
		set { _jogada_gratis = value; }
	}

	/// <summary>
	/// When true, symbol id 0 (wild) may stand in for id_simbolo on the line.
	/// </summary>
	public bool aceita_wild
	{
		get { return _aceita_wild; }
		set { _aceita_wild = value; }
	}

	public bool bonus
	{
		get { return _bonus; }
		set { _bonus = value; }
	}

	/// <summary>
	/// Marks the row that wins the jackpot (total_acumulado).
	/// </summary>
	public bool premio_acumulado
	{
		get { return _premio_acumulado; }
		set { _premio_acumulado = value; }
	}
}
