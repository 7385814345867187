/// <summary>
/// One payline: its id and, for each of the five reels, the row (1 to 3) the line passes through.
/// Filled by LinhaDAO.
/// </summary>
public class Linha {

	private int _linha_id;
	private int _linha_roda_1;
	private int _linha_roda_2;
	private int _linha_roda_3;
	private int _linha_roda_4;
	private int _linha_roda_5;

	public int linha_id
	{
		get { return _linha_id; }
		set { _linha_id = value; }
	}

	public int linha_roda_1
	{
		get { return _linha_roda_1; }
		set { _linha_roda_1 = value; }
	}

	public int linha_roda_2
	{
		get { return _linha_roda_2; }
		set { _linha_roda_2 = value; }
	}

	public int linha_roda_3
	{
		get { return _linha_roda_3; }
		set { _linha_roda_3 = value; }
	}

	public int linha_roda_4
	{
		get { return _linha_roda_4; }
		set { _linha_roda_4 = value; }
	}

	public int linha_roda_5
	{
		get { return _linha_roda_5; }
		set { _linha_roda_5 = value; }
	}
}
