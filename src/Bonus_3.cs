/*
 * Runs a pick-three screen with 11 slots. Start builds a prize table as multiples of
 * ManagerSlot.linha_aposta_calculado, shuffles it onto the PinguimSelecao components of the
 * PINGUIN_N objects, and hides the sprites for 1.5 s. The player moves a cursor with Y and J and
 * opens a slot with B, or taps a botao_N handler that selects and opens in one step. The fields
 * cursorSelecionado, item_N_selecionado and item_N_aberto hold the player's state, and
 * selecaoValores copies them onto each PinguimSelecao while recording each newly opened value in
 * listaValoresSelecionado. When one value has been opened three times, achouValorIgual freezes the
 * cursor, WaitBau reveals the remaining slots, WaitCalculaPremio credits the amount to
 * ManagerSlot, and voltarTelaPrincipal loads the Slot scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Bonus_3 : MonoBehaviour
{
	/// <summary>
	/// Index of the highlighted slot, kept in 1..11 by the wrap checks. It starts at 1. Both
	/// cursor-move methods and AbrirTumulo/AbrirTumuloBotao switch on it to choose which item_N
	/// flags and PINGUIN_N objects to touch.
	/// </summary>
	private int cursorSelecionado = 1;

	/// <summary>
	/// Holds the 11 prize amounts as boxed ints while carregaSorteioValores shuffles them. After
	/// the shuffle its order is the slot order: entry k goes to PINGUIN_k.
	/// </summary>
	private ArrayList listaValoresPremioSorteio = new ArrayList();

	/// <summary>
	/// Values of the slots opened so far, in opening order, appended once per slot by
	/// selecaoValores. The win test counts the entries equal to the just-opened value, so a third
	/// equal entry ends the round.
	/// </summary>
	private List<int> listaValoresSelecionado = new List<int>();

	/// <summary>
	/// True while an opening animation plays. WaitAbrirValor and WaitAbrirValorBotao set it on
	/// entry and clear it once the animating object reports it is done. Update ignores the B key
	/// while it is set.
	/// </summary>
	public bool aguardaAbrirValor;

	/// <summary>
	/// Visible before a win; WaitCalculaPremio hides it and shows TEXTO_2 once the payout is
	/// credited.
	/// </summary>
	public GameObject TEXTO_1;

	public GameObject TEXTO_2;

	/// <summary>
	/// PINGUIN_1 to PINGUIN_11 each carry a PinguimSelecao component holding that slot's Valor and
	/// its selecionado, ativado and Ganhou flags. This class reads and writes those flags as the
	/// per-slot state that the visuals follow.
	/// </summary>
	public GameObject PINGUIN_1;

	public GameObject PINGUIN_2;

	public GameObject PINGUIN_3;

	public GameObject PINGUIN_4;

	public GameObject PINGUIN_5;

	public GameObject PINGUIN_6;

	public GameObject PINGUIN_7;

	public GameObject PINGUIN_8;

	public GameObject PINGUIN_9;

	public GameObject PINGUIN_10;

	public GameObject PINGUIN_11;

	/// <summary>
	/// Each PINGUIN_animando_N is paired with PINGUIN_N. After slot N is opened, its
	/// FlagTerminouAnimacaoPinguinBonus.terminou is polled, and the open key is released only once
	/// that flag turns true.
	/// </summary>
	public GameObject PINGUIN_animando_1;

	public GameObject PINGUIN_animando_2;

	public GameObject PINGUIN_animando_3;

	public GameObject PINGUIN_animando_4;

	public GameObject PINGUIN_animando_5;

	public GameObject PINGUIN_animando_6;

	public GameObject PINGUIN_animando_7;

	public GameObject PINGUIN_animando_8;

	public GameObject PINGUIN_animando_9;

	public GameObject PINGUIN_animando_10;

	public GameObject PINGUIN_animando_11;

	public AnimationClip animationEntrada;

	/// <summary>
	/// Start sets the material alpha of these 11 renderers to 0, and terminouAnimacaoEntrada sets
	/// it back to 1 after 1.5 s.
	/// </summary>
	public SpriteRenderer imagem_1;

	public SpriteRenderer imagem_2;

	public SpriteRenderer imagem_3;

	public SpriteRenderer imagem_4;

	public SpriteRenderer imagem_5;

	public SpriteRenderer imagem_6;

	public SpriteRenderer imagem_7;

	public SpriteRenderer imagem_8;

	public SpriteRenderer imagem_9;

	public SpriteRenderer imagem_10;

	public SpriteRenderer imagem_11;

	/// <summary>
	/// Faded out and back in together with imagem_1 to imagem_11.
	/// </summary>
	public SpriteRenderer imagem_selecionado_1;

	public SpriteRenderer imagem_selecionado_2;

	public SpriteRenderer imagem_selecionado_3;

	public SpriteRenderer imagem_selecionado_4;

	public SpriteRenderer imagem_selecionado_5;

	public SpriteRenderer imagem_selecionado_6;

	public SpriteRenderer imagem_selecionado_7;

	public SpriteRenderer imagem_selecionado_8;

	public SpriteRenderer imagem_selecionado_9;

	public SpriteRenderer imagem_selecionado_10;

	public SpriteRenderer imagem_selecionado_11;

	public Animator portaInicio;

	private bool terminouExibicaoTextoAjuda;

	private bool chamouExibicaoTextoAjuda;

	private bool chamouSaidaExibicaoTextoAjuda;

	/// <summary>
	/// Prize amounts before shuffling. Start overwrites all 11 as multiples of
	/// ManagerSlot.linha_aposta_calculado in both of its branches, so values set in the Inspector
	/// never reach play.
	/// </summary>
	public int valor_premio_1;

	public int valor_premio_2;

	public int valor_premio_3;

	public int valor_premio_4;

	public int valor_premio_5;

	public int valor_premio_6;

	public int valor_premio_7;

	public int valor_premio_8;

	public int valor_premio_9;

	public int valor_premio_10;

	public int valor_premio_11;

	/// <summary>
	/// Each cursor move sets exactly one of item_1_selecionado to item_11_selecionado true, marking
	/// the slot under the cursor. WaitBau later sets the remaining ones true together when it
	/// reveals every slot.
	/// </summary>
	public bool item_1_selecionado;

	public bool item_2_selecionado;

	public bool item_3_selecionado;

	public bool item_4_selecionado;

	public bool item_5_selecionado;

	public bool item_6_selecionado;

	public bool item_7_selecionado;

	public bool item_8_selecionado;

	public bool item_9_selecionado;

	public bool item_10_selecionado;

	public bool item_11_selecionado;

	/// <summary>
	/// item_N_aberto turns true when slot N is opened by a key or a tap, or when WaitBau reveals
	/// it. Nothing sets it back to false. While it is true, selecaoValores leaves the slot
	/// highlighted.
	/// </summary>
	public bool item_1_aberto;

	public bool item_2_aberto;

	public bool item_3_aberto;

	public bool item_4_aberto;

	public bool item_5_aberto;

	public bool item_6_aberto;

	public bool item_7_aberto;

	public bool item_8_aberto;

	public bool item_9_aberto;

	public bool item_10_aberto;

	public bool item_11_aberto;

	/// <summary>
	/// Set once three equal values have been opened. From then on all three cursor methods return
	/// at once, and nothing in this class clears it.
	/// </summary>
	public bool achouValorIgual;

	/// <summary>
	/// Amount of the matching triple, written just before WaitBau and WaitCalculaPremio start.
	/// animaCorGanhouPinguimValor compares every opened slot's Valor against it.
	/// </summary>
	public int valorGanhou;

	/// <summary>
	/// Gate for keyboard input in Update, set by terminouAnimacaoEntrada after its 1.5 s wait.
	/// </summary>
	private bool acabouAnimaPorta;

	/// <summary>
	/// Cleared in Start and set to the paid amount by WaitCalculaPremio.
	/// </summary>
	public Text txtPago;

	public float fadeSpeed = 1f;

	public float fadeTime = 1f;

	public bool fadeIn = true;

	/// <summary>
	/// Object taken from ManagerSlot.principalReferencia. Start reads only its Principal
	/// component's total_bonus and alternaTelaBonus3Itens, which choose the prize table.
	/// </summary>
	private GameObject principal;

	/// <summary>
	/// Swaps each slot with a slot picked by Random.Range(i, Count), itself or a later one; the int
	/// overload excludes its upper bound, so every order of the 11 entries is equally likely.
	/// </summary>
	private static void embaralhar(ArrayList lista)
	{
		for (int i = 0; i <= lista.Count - 1; i++)
		{
			// On the last pass i is 10 and the range is [10, 11), so slot 10 can only swap with
			// itself. The loop runs Count times and leaves the list length unchanged.
			int num = UnityEngine.Random.Range(i, lista.Count);
			var obj = lista[i];
			lista[i] = lista[num];
			lista[num] = obj;
		}
	}

	/// <summary>
	/// Coroutine started by Start: waits 1.5 s, restores every sprite to full alpha, then sets
	/// acabouAnimaPorta so Update starts reading keys.
	/// </summary>
	private IEnumerator<UnityEngine.WaitForSeconds> terminouAnimacaoEntrada()
	{
		yield return new UnityEngine.WaitForSeconds(1.5f);
		// Renderer.material returns a material instance for this renderer, so writing its color
		// changes only this sprite. Alpha 1 undoes the alpha 0 that Start wrote.
		imagem_1.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_2.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_3.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_4.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_5.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_6.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_7.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_8.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_9.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_10.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_11.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_1.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_2.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_3.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_4.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_5.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_6.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_7.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_8.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_9.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_10.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		imagem_selecionado_11.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		// Set only after the sprites are visible again; until then Update returns before checking
		// any key.
		acabouAnimaPorta = true;
	}

	/// <summary>
	/// Runs once when the screen loads: enables touch, hides the sprites, fixes the prize amounts,
	/// shuffles them onto the slots, and starts the 1.5 s reveal. The valor_premio fields must be
	/// assigned before carregaSorteioValores runs, because it reads them.
	/// </summary>
	private void Start()
	{
		// botao_1 to botao_11 act only while this is 1. They check only this value, not
		// acabouAnimaPorta, so taps are accepted from this point on.
		ManagerSlot.touchAtivo = 1;
		ManagerSlot.audio.som_ME_bonus_1();
		principal = ManagerSlot.principalReferencia;
		// Alpha 0 hides each plain and selected sprite until terminouAnimacaoEntrada restores
		// them.
		imagem_1.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_2.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_3.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_4.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_5.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_6.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_7.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_8.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_9.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_10.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_11.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_1.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_2.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_3.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_4.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_5.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_6.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_7.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_8.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_9.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_10.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		imagem_selecionado_11.gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		// The coroutine runs up to its first yield now and resumes after 1.5 s, well after the
		// rest of Start has finished.
		StartCoroutine(terminouAnimacaoEntrada());
		txtPago.text = string.Empty;
		// Records the active screen; voltarTelaPrincipal sets it back to Principal before leaving.
		ManagerSlot.telaAtual = ManagerSlot.tipoTela.Bonus3;
		txtPago.text = string.Empty;
		// Picks the table topping at 20x when total_bonus is 3 and alternaTelaBonus3Itens is 1 or
		// 3, and the table topping at 50x otherwise. Both tables hold four distinct multiples,
		// appearing 2, 3, 3 and 3 times across the 11 slots.
		if (principal.GetComponent<Principal>().total_bonus == 3 && (principal.GetComponent<Principal>().alternaTelaBonus3Itens == 1 || principal.GetComponent<Principal>().alternaTelaBonus3Itens == 3))
		{
			// Multiples 1,2,10,20,1,2,10,20,10,2,20. For linha_aposta_calculado 10 the slots hold
			// 10 twice and 20, 100 and 200 three times each. So 10 can never form a triple, and a
			// win is certain by the ninth opening, since eight openings can hold at most two of
			// each of the four values.
			valor_premio_1 = ManagerSlot.linha_aposta_calculado;
			valor_premio_2 = 2 * ManagerSlot.linha_aposta_calculado;
			valor_premio_3 = 10 * ManagerSlot.linha_aposta_calculado;
			valor_premio_4 = 20 * ManagerSlot.linha_aposta_calculado;
			valor_premio_5 = ManagerSlot.linha_aposta_calculado;
			valor_premio_6 = 2 * ManagerSlot.linha_aposta_calculado;
			valor_premio_7 = 10 * ManagerSlot.linha_aposta_calculado;
			valor_premio_8 = 20 * ManagerSlot.linha_aposta_calculado;
			valor_premio_9 = 10 * ManagerSlot.linha_aposta_calculado;
			valor_premio_10 = 2 * ManagerSlot.linha_aposta_calculado;
			valor_premio_11 = 20 * ManagerSlot.linha_aposta_calculado;
		}
		else
		{
			// Multiples 1,5,20,50,1,5,20,50,5,20,50: again two copies of the 1x value and three of
			// each other value. For linha_aposta_calculado 10 only 50, 200 or 500 can be won.
			valor_premio_1 = ManagerSlot.linha_aposta_calculado;
			valor_premio_2 = 5 * ManagerSlot.linha_aposta_calculado;
			valor_premio_3 = 20 * ManagerSlot.linha_aposta_calculado;
			valor_premio_4 = 50 * ManagerSlot.linha_aposta_calculado;
			valor_premio_5 = ManagerSlot.linha_aposta_calculado;
			valor_premio_6 = 5 * ManagerSlot.linha_aposta_calculado;
			valor_premio_7 = 20 * ManagerSlot.linha_aposta_calculado;
			valor_premio_8 = 50 * ManagerSlot.linha_aposta_calculado;
			valor_premio_9 = 5 * ManagerSlot.linha_aposta_calculado;
			valor_premio_10 = 20 * ManagerSlot.linha_aposta_calculado;
			valor_premio_11 = 50 * ManagerSlot.linha_aposta_calculado;
		}
		// Shuffles the 11 amounts just computed and writes one into each PINGUIN_N's Valor.
		carregaSorteioValores();
		// item_1_selecionado is a public field, so Unity may load its starting value from the
		// scene. Slot 1 is highlighted here only when that flag is already true, matching
		// cursorSelecionado's starting value of 1.
		if (item_1_selecionado && !PINGUIN_1.GetComponent<PinguimSelecao>().ativado && !PINGUIN_1.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_1.GetComponent<PinguimSelecao>().selecionado = true;
		}
	}

	/// <summary>
	/// Moves the cursor to the next slot whose PinguimSelecao.ativado is false, wrapping from 11 to
	/// 1, then marks only that slot in item_N_selecionado; it does nothing after a win. Example:
	/// with the cursor on 10 and slots 11 and 1 opened, it goes 11 (skip), 1 (skip), 2, so
	/// item_2_selecionado ends true.
	/// </summary>
	private void executaCursorSelecaoAvanca()
	{
		if (achouValorIgual)
		{
			return;
		}
		// Step first, then wrap, so from 11 the cursor lands on 1.
		cursorSelecionado++;
		if (cursorSelecionado > 11)
		{
			cursorSelecionado = 1;
		}
		// If the landed slot is already opened, a recursive call steps on again. When that call
		// returns, cursorSelecionado already names the slot it settled on, so this frame's wrap
		// check leaves it unchanged.
		switch (cursorSelecionado)
		{
		case 1:
			if (PINGUIN_1.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 2:
			if (PINGUIN_2.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 3:
			if (PINGUIN_3.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 4:
			if (PINGUIN_4.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 5:
			if (PINGUIN_5.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 6:
			if (PINGUIN_6.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 7:
			if (PINGUIN_7.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 8:
			if (PINGUIN_8.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 9:
			if (PINGUIN_9.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 10:
			if (PINGUIN_10.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		case 11:
			if (PINGUIN_11.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoAvanca();
				if (cursorSelecionado > 11)
				{
					cursorSelecionado = 1;
				}
			}
			break;
		}
		// Sets exactly one item_N_selecionado true and the other ten false; selecaoValores then
		// turns these flags into PinguimSelecao.selecionado.
		switch (cursorSelecionado)
		{
		case 1:
			item_1_selecionado = true;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 2:
			item_1_selecionado = false;
			item_2_selecionado = true;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 3:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = true;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 4:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = true;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 5:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = true;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 6:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = true;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 7:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = true;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 8:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = true;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 9:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = true;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 10:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = true;
			item_11_selecionado = false;
			break;
		case 11:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = true;
			break;
		}
	}

	/// <summary>
	/// Mirror of executaCursorSelecaoAvanca moving backwards: decrement, wrap 1 to 11, skip opened
	/// slots by recursion, then mark one slot. Example: with the cursor on 2 and slot 1 opened, it
	/// goes 1 (skip), then 11, so item_11_selecionado ends true.
	/// </summary>
	private void executaCursorSelecaoRetrocede()
	{
		if (achouValorIgual)
		{
			return;
		}
		// Step first, then wrap, so from 1 the cursor lands on 11.
		cursorSelecionado--;
		if (cursorSelecionado < 1)
		{
			cursorSelecionado = 11;
		}
		// Same skip rule as the forward move: an ativado slot triggers another backward step
		// before any flag is written.
		switch (cursorSelecionado)
		{
		case 1:
			if (PINGUIN_1.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 2:
			if (PINGUIN_2.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 3:
			if (PINGUIN_3.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 4:
			if (PINGUIN_4.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 5:
			if (PINGUIN_5.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 6:
			if (PINGUIN_6.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 7:
			if (PINGUIN_7.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 8:
			if (PINGUIN_8.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 9:
			if (PINGUIN_9.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 10:
			if (PINGUIN_10.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		case 11:
			if (PINGUIN_11.GetComponent<PinguimSelecao>().ativado)
			{
				executaCursorSelecaoRetrocede();
				if (cursorSelecionado < 1)
				{
					cursorSelecionado = 11;
				}
			}
			break;
		}
		// Exactly one flag ends true, matching the cursor after any skips.
		switch (cursorSelecionado)
		{
		case 1:
			item_1_selecionado = true;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 2:
			item_1_selecionado = false;
			item_2_selecionado = true;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 3:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = true;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 4:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = true;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 5:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = true;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 6:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = true;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 7:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = true;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 8:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = true;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 9:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = true;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 10:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = true;
			item_11_selecionado = false;
			break;
		case 11:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = true;
			break;
		}
	}

	/// <summary>
	/// Puts the cursor straight on the tapped slot, without skipping opened ones, then marks it;
	/// nothing happens after a win. Values below 1 map to 11, and a value above 11 matches no case,
	/// so the flags stay as they were.
	/// </summary>
	private void executaCursorSelecaoBotao(int selecao)
	{
		if (achouValorIgual)
		{
			return;
		}
		cursorSelecionado = selecao;
		if (cursorSelecionado < 1)
		{
			cursorSelecionado = 11;
		}
		// Same exclusive marking as the other two cursor methods, so only the tapped slot's item
		// flag is true afterwards.
		switch (cursorSelecionado)
		{
		case 1:
			item_1_selecionado = true;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 2:
			item_1_selecionado = false;
			item_2_selecionado = true;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 3:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = true;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 4:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = true;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 5:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = true;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 6:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = true;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 7:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = true;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 8:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = true;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 9:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = true;
			item_10_selecionado = false;
			item_11_selecionado = false;
			break;
		case 10:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = true;
			item_11_selecionado = false;
			break;
		case 11:
			item_1_selecionado = false;
			item_2_selecionado = false;
			item_3_selecionado = false;
			item_4_selecionado = false;
			item_5_selecionado = false;
			item_6_selecionado = false;
			item_7_selecionado = false;
			item_8_selecionado = false;
			item_9_selecionado = false;
			item_10_selecionado = false;
			item_11_selecionado = true;
			break;
		}
	}

	/// <summary>
	/// Keyboard path for opening the slot under the cursor: sets its aberto flag and starts
	/// WaitAbrirValor with the paired animating object. Re-opening a slot that is already ativado
	/// records nothing, because selecaoValores only handles slots whose ativado is still false.
	/// </summary>
	private void AbrirTumulo()
	{
		switch (cursorSelecionado)
		{
		case 1:
			item_1_aberto = true;
			// StartCoroutine runs WaitAbrirValor up to its first yield before returning, so
			// aguardaAbrirValor is set and the opening is recorded during this call.
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_1));
			break;
		case 2:
			item_2_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_2));
			break;
		case 3:
			item_3_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_3));
			break;
		case 4:
			item_4_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_4));
			break;
		case 5:
			item_5_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_5));
			break;
		case 6:
			item_6_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_6));
			break;
		case 7:
			item_7_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_7));
			break;
		case 8:
			item_8_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_8));
			break;
		case 9:
			item_9_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_9));
			break;
		case 10:
			item_10_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_10));
			break;
		case 11:
			item_11_aberto = true;
			StartCoroutine(WaitAbrirValor(PINGUIN_animando_11));
			break;
		}
	}

	/// <summary>
	/// Touch counterpart of AbrirTumulo with the same flag update. WaitAbrirValorBotao leaves the
	/// cursor on the tapped slot afterwards instead of moving it on.
	/// </summary>
	private void AbrirTumuloBotao()
	{
		switch (cursorSelecionado)
		{
		case 1:
			item_1_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_1));
			break;
		case 2:
			item_2_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_2));
			break;
		case 3:
			item_3_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_3));
			break;
		case 4:
			item_4_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_4));
			break;
		case 5:
			item_5_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_5));
			break;
		case 6:
			item_6_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_6));
			break;
		case 7:
			item_7_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_7));
			break;
		case 8:
			item_8_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_8));
			break;
		case 9:
			item_9_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_9));
			break;
		case 10:
			item_10_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_10));
			break;
		case 11:
			item_11_aberto = true;
			StartCoroutine(WaitAbrirValorBotao(PINGUIN_animando_11));
			break;
		}
	}

	/// <summary>
	/// Syncs the slot visuals and scores openings. First, the slot under the cursor is highlighted
	/// if not yet ativado, and every other slot that is not opened loses its highlight. Second,
	/// each slot that is opened, highlighted and not yet ativado is recorded once: a sound chosen
	/// by personagemID, ativado set, its Valor appended, and a win declared when that value now
	/// appears three times.
	/// </summary>
	private void selecaoValores()
	{
		// The first phase must run before the second in the same call, because the second records
		// a slot only when its selecionado is already true, and for a freshly opened slot this
		// phase is what sets it.
		if (item_1_selecionado && !PINGUIN_1.GetComponent<PinguimSelecao>().ativado && !PINGUIN_1.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_1.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_1_selecionado && !item_1_aberto)
		{
			// Only slots not yet opened lose the highlight, so every opened slot stays lit.
			PINGUIN_1.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_2_selecionado && !PINGUIN_2.GetComponent<PinguimSelecao>().ativado && !PINGUIN_2.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_2.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_2_selecionado && !item_2_aberto)
		{
			PINGUIN_2.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_3_selecionado && !PINGUIN_3.GetComponent<PinguimSelecao>().ativado && !PINGUIN_3.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_3.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_3_selecionado && !item_3_aberto)
		{
			PINGUIN_3.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_4_selecionado && !PINGUIN_4.GetComponent<PinguimSelecao>().ativado && !PINGUIN_4.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_4.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_4_selecionado && !item_4_aberto)
		{
			PINGUIN_4.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_5_selecionado && !PINGUIN_5.GetComponent<PinguimSelecao>().ativado && !PINGUIN_5.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_5.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_5_selecionado && !item_5_aberto)
		{
			PINGUIN_5.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_6_selecionado && !PINGUIN_6.GetComponent<PinguimSelecao>().ativado && !PINGUIN_6.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_6.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_6_selecionado && !item_6_aberto)
		{
			PINGUIN_6.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_7_selecionado && !PINGUIN_7.GetComponent<PinguimSelecao>().ativado && !PINGUIN_7.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_7.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_7_selecionado && !item_7_aberto)
		{
			PINGUIN_7.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_8_selecionado && !PINGUIN_8.GetComponent<PinguimSelecao>().ativado && !PINGUIN_8.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_8.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_8_selecionado && !item_8_aberto)
		{
			PINGUIN_8.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_9_selecionado && !PINGUIN_9.GetComponent<PinguimSelecao>().ativado && !PINGUIN_9.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_9.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_9_selecionado && !item_9_aberto)
		{
			PINGUIN_9.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_10_selecionado && !PINGUIN_10.GetComponent<PinguimSelecao>().ativado && !PINGUIN_10.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_10.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_10_selecionado && !item_10_aberto)
		{
			PINGUIN_10.GetComponent<PinguimSelecao>().selecionado = false;
		}
		if (item_11_selecionado && !PINGUIN_11.GetComponent<PinguimSelecao>().ativado && !PINGUIN_11.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_11.GetComponent<PinguimSelecao>().selecionado = true;
		}
		else if (!item_11_selecionado && !item_11_aberto)
		{
			PINGUIN_11.GetComponent<PinguimSelecao>().selecionado = false;
		}
		// Slot 1 is recorded only once: setting ativado below stops this block from matching on
		// later calls.
		if (item_1_aberto && !PINGUIN_1.GetComponent<PinguimSelecao>().ativado && PINGUIN_1.GetComponent<PinguimSelecao>().selecionado)
		{
			// personagemID 5, 6 and 7 each have their own sound; any other id plays the shared
			// one.
			switch (PINGUIN_1.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			PINGUIN_1.GetComponent<PinguimSelecao>().ativado = true;
			// The count below includes the value just added.
			listaValoresSelecionado.Add(PINGUIN_1.GetComponent<PinguimSelecao>().Valor);
			// Example: after openings 200, 20, 200, opening another 200 brings the count for 200
			// to 3 and wins; opening a 20 instead brings the count for 20 to 2, and play
			// continues.
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_1.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				// Only the slot that completes the triple gets Ganhou here; the other two matching
				// slots get it from animaCorGanhouPinguimValor once the opening animation ends.
				PINGUIN_1.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				// valorGanhou must be assigned before WaitCalculaPremio starts, because that
				// coroutine reads it before its first yield to choose the sound.
				valorGanhou = PINGUIN_1.GetComponent<PinguimSelecao>().Valor;
				// WaitBau and WaitCalculaPremio run side by side, each acting after its own delay:
				// the remaining slots are revealed at 2 s, and the payout is credited at 2 s.
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		// Slots 2 to 11 repeat the same steps but append the value before setting ativado. The
		// order makes no difference, since neither step reads what the other writes.
		if (item_2_aberto && !PINGUIN_2.GetComponent<PinguimSelecao>().ativado && PINGUIN_2.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_2.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_2.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_2.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			// Same triple test as slot 1, counting over every value recorded so far, including the
			// one appended above.
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_2.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_2.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			// Once a triple is found, this slot's value becomes valorGanhou and the reveal and
			// payout timers start.
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_2.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_3_aberto && !PINGUIN_3.GetComponent<PinguimSelecao>().ativado && PINGUIN_3.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_3.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_3.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_3.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_3.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_3.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_3.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_4_aberto && !PINGUIN_4.GetComponent<PinguimSelecao>().ativado && PINGUIN_4.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_4.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_4.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_4.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_4.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_4.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_4.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_5_aberto && !PINGUIN_5.GetComponent<PinguimSelecao>().ativado && PINGUIN_5.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_5.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_5.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_5.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_5.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_5.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_5.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_6_aberto && !PINGUIN_6.GetComponent<PinguimSelecao>().ativado && PINGUIN_6.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_6.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_6.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_6.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_6.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_6.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_6.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_7_aberto && !PINGUIN_7.GetComponent<PinguimSelecao>().ativado && PINGUIN_7.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_7.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_7.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_7.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_7.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_7.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_7.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_8_aberto && !PINGUIN_8.GetComponent<PinguimSelecao>().ativado && PINGUIN_8.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_8.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_8.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_8.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_8.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_8.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_8.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_9_aberto && !PINGUIN_9.GetComponent<PinguimSelecao>().ativado && PINGUIN_9.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_9.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_9.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_9.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_9.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_9.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_9.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_10_aberto && !PINGUIN_10.GetComponent<PinguimSelecao>().ativado && PINGUIN_10.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_10.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_10.GetComponent<PinguimSelecao>().ativado = true;
			switch (PINGUIN_10.GetComponent<PinguimSelecao>().personagemID)
			{
			case 5:
				Audio.som_SE_pinguim_5();
				break;
			case 6:
				Audio.som_SE_pinguim_6();
				break;
			case 7:
				Audio.som_SE_pinguim_7();
				break;
			default:
				Audio.som_SE_pinguim_outros();
				break;
			}
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_10.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_10.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_10.GetComponent<PinguimSelecao>().Valor;
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		// For slot 11 the test is inverted into an early return; as this is the last block,
		// returning skips nothing else.
		if (!item_11_aberto || PINGUIN_11.GetComponent<PinguimSelecao>().ativado || !PINGUIN_11.GetComponent<PinguimSelecao>().selecionado)
		{
			return;
		}
		listaValoresSelecionado.Add(PINGUIN_11.GetComponent<PinguimSelecao>().Valor);
		PINGUIN_11.GetComponent<PinguimSelecao>().ativado = true;
		switch (PINGUIN_11.GetComponent<PinguimSelecao>().personagemID)
		{
		case 5:
			Audio.som_SE_pinguim_5();
			break;
		case 6:
			Audio.som_SE_pinguim_6();
			break;
		case 7:
			Audio.som_SE_pinguim_7();
			break;
		default:
			Audio.som_SE_pinguim_outros();
			break;
		}
		if (listaValoresSelecionado.Where((int x) => x == PINGUIN_11.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
		{
			achouValorIgual = true;
			PINGUIN_11.GetComponent<PinguimSelecao>().Ganhou = true;
		}
		if (achouValorIgual)
		{
			valorGanhou = PINGUIN_11.GetComponent<PinguimSelecao>().Valor;
			StartCoroutine(WaitBau(2f));
			// Slot 11 uses 1.2 s here instead of 2 s, so its payout is credited before WaitBau
			// reveals the other slots at 2 s.
			StartCoroutine(WaitCalculaPremio(1.2f));
		}
	}

	private void AnimaCorValoresIguais()
	{
		if (item_1_aberto && !PINGUIN_1.GetComponent<PinguimSelecao>().ativado && PINGUIN_1.GetComponent<PinguimSelecao>().selecionado)
		{
			PINGUIN_1.GetComponent<PinguimSelecao>().ativado = true;
			listaValoresSelecionado.Add(PINGUIN_1.GetComponent<PinguimSelecao>().Valor);
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_1.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_1.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_1.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_2_aberto && !PINGUIN_2.GetComponent<PinguimSelecao>().ativado && PINGUIN_2.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_2.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_2.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_2.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_2.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_2.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_3_aberto && !PINGUIN_3.GetComponent<PinguimSelecao>().ativado && PINGUIN_3.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_3.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_3.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_3.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_3.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_3.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_4_aberto && !PINGUIN_4.GetComponent<PinguimSelecao>().ativado && PINGUIN_4.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_4.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_4.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_4.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_4.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_4.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_5_aberto && !PINGUIN_5.GetComponent<PinguimSelecao>().ativado && PINGUIN_5.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_5.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_5.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_5.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_5.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_5.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_6_aberto && !PINGUIN_6.GetComponent<PinguimSelecao>().ativado && PINGUIN_6.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_6.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_6.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_6.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_6.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_6.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_7_aberto && !PINGUIN_7.GetComponent<PinguimSelecao>().ativado && PINGUIN_7.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_7.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_7.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_7.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_7.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_7.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_8_aberto && !PINGUIN_8.GetComponent<PinguimSelecao>().ativado && PINGUIN_8.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_8.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_8.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_8.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_8.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_8.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_9_aberto && !PINGUIN_9.GetComponent<PinguimSelecao>().ativado && PINGUIN_9.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_9.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_9.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_9.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_9.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_9.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (item_10_aberto && !PINGUIN_10.GetComponent<PinguimSelecao>().ativado && PINGUIN_10.GetComponent<PinguimSelecao>().selecionado)
		{
			listaValoresSelecionado.Add(PINGUIN_10.GetComponent<PinguimSelecao>().Valor);
			PINGUIN_10.GetComponent<PinguimSelecao>().ativado = true;
			if (listaValoresSelecionado.Where((int x) => x == PINGUIN_10.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
			{
				achouValorIgual = true;
				PINGUIN_10.GetComponent<PinguimSelecao>().Ganhou = true;
			}
			if (achouValorIgual)
			{
				valorGanhou = PINGUIN_10.GetComponent<PinguimSelecao>().Valor;
				animaCorGanhouPinguimValor();
				StartCoroutine(WaitBau(2f));
				StartCoroutine(WaitCalculaPremio(2f));
			}
		}
		if (!item_11_aberto || PINGUIN_11.GetComponent<PinguimSelecao>().ativado || !PINGUIN_11.GetComponent<PinguimSelecao>().selecionado)
		{
			return;
		}
		listaValoresSelecionado.Add(PINGUIN_10.GetComponent<PinguimSelecao>().Valor);
		PINGUIN_11.GetComponent<PinguimSelecao>().ativado = true;
		if (listaValoresSelecionado.Where((int x) => x == PINGUIN_11.GetComponent<PinguimSelecao>().Valor).ToList().Count() == 3)
		{
			achouValorIgual = true;
			PINGUIN_11.GetComponent<PinguimSelecao>().Ganhou = true;
		}
		if (achouValorIgual)
		{
			valorGanhou = PINGUIN_11.GetComponent<PinguimSelecao>().Valor;
			animaCorGanhouPinguimValor();
			StartCoroutine(WaitBau(2f));
			StartCoroutine(WaitCalculaPremio(1.2f));
		}
	}

	/// <summary>
	/// Keyboard driver, idle until acabouAnimaPorta is set. Y steps forward and J backward, each
	/// followed by selecaoValores to move the highlight. B opens the slot under the cursor unless
	/// an opening is still animating.
	/// </summary>
	private void Update()
	{
		if (!acabouAnimaPorta)
		{
			return;
		}
		// GetKeyDown is true only in the frame the key goes down, so holding Y moves the cursor by
		// a single slot.
		if (Input.GetKeyDown(KeyCode.Y))
		{
			executaCursorSelecaoAvanca();
			selecaoValores();
		}
		if (Input.GetKeyDown(KeyCode.J))
		{
			executaCursorSelecaoRetrocede();
			selecaoValores();
		}
		// aguardaAbrirValor keeps a second B press from starting another opening while
		// WaitAbrirValor is still polling.
		if (Input.GetKeyDown(KeyCode.B) && !aguardaAbrirValor)
		{
			AbrirTumulo();
		}
	}

	/// <summary>
	/// Touch handler for slot 1; botao_2 to botao_11 follow the same pattern. It puts the cursor on
	/// the slot, refreshes the highlights, then opens the slot. selecaoValores runs here and again
	/// inside WaitAbrirValorBotao, and within a single call its first phase sets selecionado so
	/// that its second phase can record the opening.
	/// </summary>
	public void botao_1()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(1);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	/// <summary>
	/// Same three steps as botao_1, aimed at slot 2 and PINGUIN_animando_2.
	/// </summary>
	public void botao_2()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(2);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	public void botao_3()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(3);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	public void botao_4()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(4);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	public void botao_5()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(5);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	public void botao_6()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(6);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	public void botao_7()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(7);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	public void botao_8()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(8);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	/// <summary>
	/// Same three steps as botao_1, aimed at slot 9.
	/// </summary>
	public void botao_9()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(9);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	public void botao_10()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(10);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	/// <summary>
	/// Same three steps as botao_1, aimed at slot 11. Its win, if any, is credited after 1.2 s
	/// rather than 2 s.
	/// </summary>
	public void botao_11()
	{
		if (ManagerSlot.touchAtivo == 1)
		{
			executaCursorSelecaoBotao(11);
			selecaoValores();
			AbrirTumuloBotao();
		}
	}

	/// <summary>
	/// Marks every opened slot whose Valor equals valorGanhou as Ganhou and highlighted, so all
	/// three matching slots show, not only the one that completed the triple. It runs after each
	/// opening animation, and the ativado check leaves unopened slots alone.
	/// </summary>
	private void animaCorGanhouPinguimValor()
	{
		if (PINGUIN_1.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_1.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_1.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_1.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_2.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_2.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_2.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_2.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_3.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_3.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_3.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_3.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_4.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_4.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_4.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_4.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_5.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_5.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_5.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_5.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_6.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_6.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_6.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_6.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_7.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_7.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_7.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_7.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_8.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_8.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_8.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_8.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_9.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_9.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_9.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_9.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_10.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_10.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_10.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_10.GetComponent<PinguimSelecao>().selecionado = true;
		}
		if (PINGUIN_11.GetComponent<PinguimSelecao>().Valor == valorGanhou && PINGUIN_11.GetComponent<PinguimSelecao>().ativado)
		{
			PINGUIN_11.GetComponent<PinguimSelecao>().Ganhou = true;
			PINGUIN_11.GetComponent<PinguimSelecao>().selecionado = true;
		}
	}

	/// <summary>
	/// Fills listaValoresPremioSorteio from valor_premio_1 to valor_premio_11, shuffles it, and
	/// hands the entries out in list order, the first to PINGUIN_1 and the eleventh to PINGUIN_11.
	/// Each call appends to the list without clearing it.
	/// </summary>
	private void carregaSorteioValores()
	{
		listaValoresPremioSorteio.Add(valor_premio_1);
		listaValoresPremioSorteio.Add(valor_premio_2);
		listaValoresPremioSorteio.Add(valor_premio_3);
		listaValoresPremioSorteio.Add(valor_premio_4);
		listaValoresPremioSorteio.Add(valor_premio_5);
		listaValoresPremioSorteio.Add(valor_premio_6);
		listaValoresPremioSorteio.Add(valor_premio_7);
		listaValoresPremioSorteio.Add(valor_premio_8);
		listaValoresPremioSorteio.Add(valor_premio_9);
		listaValoresPremioSorteio.Add(valor_premio_10);
		listaValoresPremioSorteio.Add(valor_premio_11);
		embaralhar(listaValoresPremioSorteio);
		// num counts 1..11 through the list so that each entry goes to its own slot.
		int num = 0;
		// The int loop variable unboxes each ArrayList entry; every entry was added as an int.
		foreach (int item in listaValoresPremioSorteio)
		{
			num++;
			switch (num)
			{
			case 1:
				PINGUIN_1.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 2:
				PINGUIN_2.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 3:
				PINGUIN_3.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 4:
				PINGUIN_4.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 5:
				PINGUIN_5.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 6:
				PINGUIN_6.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 7:
				PINGUIN_7.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 8:
				PINGUIN_8.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 9:
				PINGUIN_9.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 10:
				PINGUIN_10.GetComponent<PinguimSelecao>().Valor = item;
				break;
			case 11:
				PINGUIN_11.GetComponent<PinguimSelecao>().Valor = item;
				break;
			}
		}
	}

	/// <summary>
	/// Keyboard opening sequence: block the open key, record the value, wait for the paired
	/// animating object to finish, light all matching slots, release the key, and move the cursor
	/// to the next unopened slot.
	/// </summary>
	private IEnumerator<UnityEngine.WaitForSeconds> WaitAbrirValor(GameObject pinguim)
	{
		aguardaAbrirValor = true;
		selecaoValores();
		// Polls every 0.01 s. If terminou never becomes true, the coroutine keeps waiting and
		// aguardaAbrirValor stays set.
		while (!pinguim.GetComponent<FlagTerminouAnimacaoPinguinBonus>().terminou)
		{
			yield return new UnityEngine.WaitForSeconds(0.01f);
		}
		animaCorGanhouPinguimValor();
		aguardaAbrirValor = false;
		// Advancing here puts the cursor on the next unopened slot, ready for the next B press.
		// After a win this call returns at once, and the cursor stays where it is.
		executaCursorSelecaoAvanca();
		selecaoValores();
	}

	/// <summary>
	/// Touch version of WaitAbrirValor, with the same wait and highlighting. The cursor stays on
	/// the tapped slot, because the next tap chooses its slot directly.
	/// </summary>
	private IEnumerator<UnityEngine.WaitForSeconds> WaitAbrirValorBotao(GameObject pinguim)
	{
		aguardaAbrirValor = true;
		selecaoValores();
		while (!pinguim.GetComponent<FlagTerminouAnimacaoPinguinBonus>().terminou)
		{
			yield return new UnityEngine.WaitForSeconds(0.01f);
		}
		animaCorGanhouPinguimValor();
		aguardaAbrirValor = false;
		selecaoValores();
	}

	/// <summary>
	/// Plays a sound for the won multiple at once, waits for duration, then credits valorGanhou,
	/// saves the counters, shows the amount, and schedules the return to the Slot scene 5 s later.
	/// </summary>
	private IEnumerator<UnityEngine.WaitForSeconds> WaitCalculaPremio(float duration)
	{
		// Integer division gives the multiple. With linha_aposta_calculado 10 and valorGanhou 200
		// the result is 20, and the 20x sound plays. A result with no matching case plays nothing.
		switch (valorGanhou / ManagerSlot.linha_aposta_calculado)
		{
		case 1:
			Audio.som_ME_Bonus_1_1x();
			break;
		case 2:
			Audio.som_ME_Bonus_1_2x();
			break;
		case 10:
			Audio.som_ME_Bonus_1_10x();
			break;
		case 20:
			Audio.som_ME_Bonus_1_20x();
			break;
		case 50:
			Audio.som_ME_Bonus_1_50x();
			break;
		case 5:
			Audio.som_ME_Bonus_1_5x();
			break;
		}
		yield return new UnityEngine.WaitForSeconds(duration);
		// The credit comes after the wait: ManagerSlot.total_pago and total_pago_tranferir both
		// grow by the amount, and populaCarteira receives it, before
		// SaveInformation.saveContadores stores the counters.
		ManagerSlot.total_pago += valorGanhou;
		ManagerSlot.total_pago_tranferir += valorGanhou;
		ManagerSlot.populaCarteira(valorGanhou);
		SaveInformation.saveContadores();
		// Shows the paid amount, then swaps TEXTO_1 for TEXTO_2.
		txtPago.text = valorGanhou.ToString();
		TEXTO_1.SetActive(false);
		TEXTO_2.SetActive(true);
		// Timeline for a win on slots 1 to 10: sound at 0 s, reveal and credit at 2 s, scene
		// change at 7 s. For slot 11 the credit comes at 1.2 s and the scene change at 6.2 s.
		StartCoroutine(voltarTelaPrincipal(5f));
	}

	/// <summary>
	/// Leaves the screen after duration: resets ManagerSlot.telaAtual, GanhouPremioBonus and
	/// sorteioAndamento, then loads the Slot scene.
	/// </summary>
	private IEnumerator<UnityEngine.WaitForSeconds> voltarTelaPrincipal(float duration)
	{
		yield return new UnityEngine.WaitForSeconds(duration);
		ManagerSlot.telaAtual = ManagerSlot.tipoTela.Principal;
		// The transition prefab is set before LoadLevel so that this load uses it.
		GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMFadeTransition";
		ManagerSlot.GanhouPremioBonus = false;
		ManagerSlot.sorteioAndamento = false;
		GameEnvironment.Instance.SceneManager.LoadLevel("Slot");
	}

	/// <summary>
	/// After duration, opens every slot not yet opened by setting its item flags and its
	/// PinguimSelecao selecionado and ativado directly. Because ativado is set here, selecaoValores
	/// never records these slots, so listaValoresSelecionado keeps only the player's own openings.
	/// </summary>
	private IEnumerator<UnityEngine.WaitForSeconds> WaitBau(float duration)
	{
		yield return new UnityEngine.WaitForSeconds(duration);
		// One sound covers the whole reveal, and it plays even when every slot is already open.
		Audio.som_SE_bonus_1_abre_papel();
		if (!item_1_aberto)
		{
			item_1_selecionado = true;
			item_1_aberto = true;
			PINGUIN_1.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_1.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_2_aberto)
		{
			item_2_selecionado = true;
			item_2_aberto = true;
			PINGUIN_2.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_2.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_3_aberto)
		{
			item_3_selecionado = true;
			item_3_aberto = true;
			PINGUIN_3.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_3.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_4_aberto)
		{
			item_4_selecionado = true;
			item_4_aberto = true;
			PINGUIN_4.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_4.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_5_aberto)
		{
			item_5_selecionado = true;
			item_5_aberto = true;
			PINGUIN_5.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_5.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_6_aberto)
		{
			item_6_selecionado = true;
			item_6_aberto = true;
			PINGUIN_6.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_6.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_7_aberto)
		{
			item_7_selecionado = true;
			item_7_aberto = true;
			PINGUIN_7.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_7.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_8_aberto)
		{
			item_8_selecionado = true;
			item_8_aberto = true;
			PINGUIN_8.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_8.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_9_aberto)
		{
			item_9_selecionado = true;
			item_9_aberto = true;
			PINGUIN_9.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_9.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_10_aberto)
		{
			item_10_selecionado = true;
			item_10_aberto = true;
			PINGUIN_10.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_10.GetComponent<PinguimSelecao>().ativado = true;
		}
		if (!item_11_aberto)
		{
			item_11_selecionado = true;
			item_11_aberto = true;
			PINGUIN_11.GetComponent<PinguimSelecao>().selecionado = true;
			PINGUIN_11.GetComponent<PinguimSelecao>().ativado = true;
		}
	}
}
