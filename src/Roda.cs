/// <summary>
/// One position of a reel strip, filled by RodaDAO: id_roda is the position on the strip (1 to the
/// strip length, in order), id_Simbolo the symbol shown there and simbolo_nome its name.
/// </summary>
public class Roda {

	private int _id_roda;
	private int _id_Simbolo;
	private string _simbolo_nome;

	public int id_roda
	{
		get { return _id_roda; }
		set { _id_roda = value; }
	}

	/// <summary>
	/// Also the index into the symbol sprite arrays (Reel.simbolosSprites).
	/// </summary>
	public int id_Simbolo
	{
		get { return _id_Simbolo; }
		set { _id_Simbolo = value; }
	}

	public string simbolo_nome
	{
		get { return _simbolo_nome; }
		set { _simbolo_nome = value; }
	}
}
