using UnityEngine;

/// <summary>
/// Background behind the reels. Principal sets jogadaGratis every frame from
/// ManagerSlot.GanhouPremioJogadaGratis, and the star effect is shown only while it is set.
/// </summary>
public class FundoRodilho : MonoBehaviour {

	public bool jogadaGratis;			//em jogada grátis liga o efeito estrela do fundo
	public GameObject efeitoEstrela;	//estrelas do fundo

	// Update is called once per frame
	void Update () {
		if (efeitoEstrela.activeSelf != jogadaGratis) {
			efeitoEstrela.SetActive(jogadaGratis);
		}
	}
}
