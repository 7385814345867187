using UnityEngine;

/// <summary>
/// The credit screen. Principal.TelaCredito and IapManager (after the "no ads" purchase) open it
/// through Credito.the.abrirTelaCredito(). While telaCredito is shown every button of Principal is
/// blocked, so the screen is left with fecharTelaCredito() (its close button).
/// </summary>
public class Credito : MonoBehaviour {

	public static Credito the;

	/// <summary>
	/// True while the credit screen is open. Principal.btnJogarAuto does not start auto play while
	/// it is set.
	/// </summary>
	public static bool creditando;

	public GameObject telaCredito;	//mesmo objeto que Principal.telaCredito

	void Awake () {
		if (the == null) the = this;
		// The flag is static, so a screen left open when the scene was unloaded must not keep it.
		creditando = false;
		if (telaCredito == null) {
			telaCredito = gameObject;
		}
	}

	/// <summary>
	/// Shows the credit screen. Calling it while the screen is already open just refreshes it, as
	/// IapManager does after a purchase.
	/// </summary>
	public void abrirTelaCredito () {
		telaCredito.SetActive(true);
		creditando = true;
	}

	/// <summary>
	/// Hides the credit screen, which gives the main screen its buttons back.
	/// </summary>
	public void fecharTelaCredito () {
		creditando = false;
		telaCredito.SetActive(false);
	}
}
