using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Prize penguin: drawn at random, shows its prize value after its entry animation, and flashes its
/// value while Ganhou is set.
/// </summary>
public class PinguimSelecao : MonoBehaviour
{
    public GameObject animacao;//Objeto que gerencia as animações de entrada na cesta
    public Sprite[] colecaoimagemSelecao; //Coleção de imagens de selação(brancos ao fundo)
    public Sprite[] colecaoimagemAtual; //Coleção de imagens atuais do pinguim
    public int Valor;//Valor de Prêmio ao acertar o pinguim certo.
    /// <summary>
    /// Indexes both sprite arrays and the Animator ID, so each array needs at least eight entries.
    /// </summary>
    public int personagemID;//ID que identifica o pinguim (não pode ter junção de IDs)
    public bool efeitoAtivado; //Bool que informa se o jogador ganhou na jogada anterior
    public bool Ganhou;//Bool que verifica se o jogador acertou o pinguim
    bool alternaCor;//Bool que alterna a cor do prêmio

    public SpriteRenderer ImageAtivo; //Objeto que seleciona imagem de fundo (branca)
    public SpriteRenderer ImageAtivoGanhou; //Objeto que seleciona imagem de fundo do pinguim (amarela) que ganhou
    public SpriteRenderer ImageAtual;//Objeto que seleciona as imagens do pinguim
    public Text txtValor; //Variável que seleciona objeto texto 

    public float timeOpacidadetextoValor; //Tempo de swich entre opacidades no valor do ganhador
    public float timelapseOpacidadeValor; // Tempo entre alternação das retições 

    public Animator animacaoPinguinPlayer;//Animação que alterna ModelID
    public bool selecionado; //Verifica se o personagem foi selecionado
    public bool ativado; //Verifica se o personagem está ativado
    bool exibiuValor;//Verifica se o valor foi exibido uma vez só
    public bool animaGanhou;
    public float parametroTempoAlternaCor; //Time loop da alternaçaõ de cores
    public float tempoAltenaCor; //Tem de loop entre alternação de cores
    public float TemptempoAltenaCor;//Tem de loop entre alternação de cores

    void selecionaValor()
    {//Exibe valor es indicado pelo personagem caso seja o selecionado 
        if (ativado == true)
        {
            this.txtValor.text = this.Valor.ToString();

        }
    }
    void exibiValor()
    {//Posiciona e exibe o valor conforme o personagem
        // ID 4 has no case, so its value keeps the text's default position.
        switch (this.personagemID)
        {
            case 0:
                txtValor.transform.localPosition = new Vector3(0, -1.01f, 0);
                break;
            case 1:
                txtValor.transform.localPosition = new Vector3(0, -0.86f, 0);
                break;
            case 2:
                txtValor.transform.localPosition = new Vector3(0, -1.25f, 0);
                break;
            case 3:
                txtValor.transform.localPosition = new Vector3(-0.06f, -1.22f, 0);
                break;
            case 5:
                txtValor.transform.localPosition = new Vector3(0, -1.18f, 0);
                break;
            case 6:
                txtValor.transform.localPosition = new Vector3(0, -1.18f, 0);
                break;
            case 7:
                txtValor.transform.localPosition = new Vector3(0.91f, -0.46f, 0);
                break;


        }

        // Fades the value from the alpha 0 set in Start up to full over half a second.
        txtValor.CrossFadeAlpha(1, 0.5f, false);

    }


    void Start()
    {
        this.animacao.SetActive(false);
        // Int Range excludes 8, so IDs are 0 to 7.
        this.personagemID = UnityEngine.Random.Range(0, 8);
        this.ImageAtual.sprite = this.colecaoimagemAtual[this.personagemID];
        this.ImageAtivo.sprite = this.colecaoimagemSelecao[this.personagemID];
        this.ImageAtivoGanhou.sprite = this.colecaoimagemSelecao[this.personagemID];
        this.txtValor.CrossFadeColor(Color.white, 1.3f, true, true);
        // Zero duration hides the value at once until the entry animation finishes.
        this.txtValor.CrossFadeAlpha(0, 0, false);
        // animacao is toggled off then on, which restarts it on the object shown for this penguin.
        this.animacao.SetActive(true);

    }

    void Update()
    {

        //Ativa ImageAtivoGanhou caso o personagem ganhe na jogada atual
        if (Ganhou == true)
        {
            this.ImageAtivoGanhou.gameObject.SetActive(true);
        }
        else
        {
            this.ImageAtivoGanhou.gameObject.SetActive(false);
        }
        //Alterna cor do texto do personagem que ganhou o bonus.
        if (Ganhou == true)
        {
            // Same accumulator scheme as the penguin sprite: the colour swaps each time the scaled
            // time passes tempoAltenaCor.
            this.TemptempoAltenaCor += Time.deltaTime * this.parametroTempoAlternaCor;
            if (TemptempoAltenaCor > tempoAltenaCor)
            {
                if (alternaCor == true)
                {
                    // Color components are clamped from 0..1, so 255 acts as 1 and these give
                    // white and red.
                    this.txtValor.color = new Color(255, 255, 255);
                    alternaCor = false;
                    TemptempoAltenaCor = 0;
                }
                else
                {
                    this.txtValor.color = new Color(255, 0, 0);
                    alternaCor = true;
                    TemptempoAltenaCor = 0;
                }
            }
        }
        //Caso o script Flag dispare a animação, exibe o valor referente a cesta
        if (animacao.GetComponent<FlagTerminouAnimacaoPinguinBonus>().terminou == true && this.exibiuValor == false)
        {
            // exibiuValor makes positioning and fading run once, though the flag stays true.
            exibiuValor = true;
            this.exibiValor();
        }

        animacaoPinguinPlayer.SetInteger("ID", personagemID);

        //Altera valor do text referente ao pinguim caso selecionado
        if (this.selecionado == false && this.ativado == false)
        {
            // These two branches assign a value ativado already has and change nothing.
            this.ativado = false;
        }
        if (this.selecionado == true && this.ativado == false)
        {
            this.ativado = false;
        }
        if (this.ativado == true && this.selecionado == true)
        {

            this.selecionaValor();
            this.ImageAtivo.gameObject.SetActive(this.ativado);
            this.animacaoPinguinPlayer.SetBool("ABRE", true);
            // Clearing selecionado makes the value and opening animation apply once per selection;
            // the line after the block then hides ImageAtivo again.
            this.selecionado = false;


        }
        //Altera visualização do pinguim
        this.ImageAtivo.gameObject.SetActive(this.selecionado);
    }
}
