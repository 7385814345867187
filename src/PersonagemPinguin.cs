using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Penguin in the bonus round: idles on the base, is launched once the bear's jump finishes, and
/// readies a frozen successor once it drops below its spawn height.
/// </summary>
public class PersonagemPinguin : MonoBehaviour
{
    public BoxCollider2D PinguinColider;//Collider do pinguim
    public GameObject BASE; //Varivável da sprite preta na base
    public GameObject GROUND; //Varivável da sprite branca na base
    public bool grounded; //Informa se o pinguim está na base.
    public Rigidbody2D rigid; //Componente que permite movimentação no jogo
    public Sprite[] imagemPinguim_0; //Armazena a imagem do pinguim
    public Sprite[] imagemPinguim_1; //Armazena a imagem do pinguim
    public Sprite[] imagemPinguim_2; //Armazena a imagem do pinguim
    public SpriteRenderer pinguim; //Variável que ativa a imagem do pinguim
    public Transform Groundcheck;  //Variável que verifica se o pinguim está na base
    public LayerMask whatIsGround; //Variável que retorna o valor verdadeiro ao detectar o bojeto
    public bool congela; //Informa se o pinguim pode se movimentar na hierarquia do jogo.
    public float parametroAnimaPinguim; //Armazena velocidade de animação
    public float TempoAnimaPinguim; //Armazena tempo de animação do pinguim
    public float TempAnimaPinguim; //Armazena tempo de animação do pinguim
    private GameObject Principal; 
    public GameObject urso; //Variável utlizada para identificar o objeto urso
    private int countAcertos; //Armazena a quantidade de vezes que bateu nos objetos

    private bool alternaAnimaPinguim; //Boolean que alterna sprite do pinguim
    private bool atirou; //Verifica se o player efetuou algum lançamento anteriormente.
    public bool Ativo; //Informa se o pinguim já está ativo para receber lançamento 

    public int valorPremio; //Variável que armazena o prêmio do pinguim
    bool pinguim_tocou_som_na_base; //Informa se o singuim tocou na base
    public GameObject PINGUIM; //Objeto que instancia o próximo personagem que será lançado pelo player
    public GameObject Canvas; //Variável que identifica o objeto canvas.
    public float rateSpawn;
    public float currentTime;
    bool alterna; //Informa se será alternado os status do objeto
    UnityEngine.GameObject pinguimInstanciado; //Objgeto que instancia o próximo pinguim

    public int idPinguim; //Armazena o ID do próximo pinguim que será instanciado pelo inspetor.

    bool instanciado; //Informa se o objeto será respawnado
    public bool ativoBox; //Informa se o objeto box será ativado
    void animaPinguim()
    {//Script alterna imagem do pinguim para criar movimentação
        // Accumulates scaled time; with parametroAnimaPinguim 2 and TempoAnimaPinguim 0.5, the
        // sprite flips every quarter second.
        TempAnimaPinguim += parametroAnimaPinguim * Time.deltaTime;
        if (TempAnimaPinguim > TempoAnimaPinguim)
        {

            TempAnimaPinguim = 0;

            if (alternaAnimaPinguim == true)
            {
                alternaAnimaPinguim = false;
                // idPinguim outside 0..2 matches no case, so the sprite is left unchanged.
                switch (this.idPinguim)
                {
                    case 0:
                        pinguim.sprite = imagemPinguim_0[0];
                        break;
                    case 1:
                        pinguim.sprite = imagemPinguim_1[0];
                        break;
                    case 2:
                        pinguim.sprite = imagemPinguim_2[0];
                        break;
                }
            }
            else
            {
                alternaAnimaPinguim = true;
                switch (this.idPinguim)
                {
                    case 0:
                        pinguim.sprite = imagemPinguim_0[1];
                        break;
                    case 1:
                        pinguim.sprite = imagemPinguim_1[1];
                        break;
                    case 2:
                        pinguim.sprite = imagemPinguim_2[1];
                        break;
                }

            }
        }
    }


    void Start()
    {
        // Frozen penguins stay kinematic so that gravity cannot pull the waiting successor off its
        // spot.
        this.rigid.isKinematic = this.congela;
        // The collider stays off until launch so that touching the base or the bear does not count
        // as a hit.
        this.PinguinColider.enabled = false;
        this.Principal = GameObject.Find("MainCamera");
        // Random.Range with int bounds excludes the upper bound, so this picks only 0, 1 or 2,
        // matching the three sprite arrays.
        this.idPinguim = UnityEngine.Random.Range(0, 3);
        switch (this.idPinguim)
        {
            case 0:
                pinguim.sprite = imagemPinguim_0[0];
                break;
            case 1:
                pinguim.sprite = imagemPinguim_1[0];
                break;
            case 2:
                pinguim.sprite = imagemPinguim_2[0];
                break;
        }

    }




    void Update()
    {
        //Atualiza valor booleano se pinguim pode ser movimentado no jogo.
        this.rigid.isKinematic = this.congela;

        //Atualiza animação do pinguim na base
        this.animaPinguim();

        //Verifica se o pinguim está na base
        this.grounded = Physics2D.OverlapCircle(this.Groundcheck.position, 0.2f, whatIsGround);

        //Verifica se o player está na base e ainda não foi arremessado
        if (this.grounded && this.congela == false)
        {
            //Informa booleano que o pinguim está na base e pode ser lançado.
            this.Principal.GetComponent<Bonus_4>().pinguimnaBaseParaLancamento = true;

            //Aplica gravidade no objeto em caso de queda
            this.rigid.gravityScale = 1;

            //Comando que verifica se o pinguim está na base e ainda não foi lançado e dispara o som do pinguim na base
            if (pinguim_tocou_som_na_base == false)
            {
                // Flag set before playing, so the base sound fires once per penguin, not on every
                // grounded frame.
                pinguim_tocou_som_na_base = true;
                Audio.som_SE_pinguim_na_base();
            }

        }

        //Caso o pinguim não esteja na base e não tenha sido lançado informa booleano que não pode lançar.
        else if (this.grounded == false && this.congela == false)
        {
            //Informa booleano que o pinguim não está na base e não pode ser lançado.
            this.Principal.GetComponent<Bonus_4>().pinguimnaBaseParaLancamento = false;

        }

        //Instancia o próximo pinguim quando este desce abaixo da posição limite
        if (gameObject.transform.localPosition.y < 0.22f && this.instanciado == false)
        {
            this.instanciado = true;
            this.pinguimInstanciado = GameObject.Instantiate(this.PINGUIM);
            // The successor starts frozen; it is unfrozen only when this throw ends with shots
            // remaining.
            this.pinguimInstanciado.GetComponent<PersonagemPinguin>().congela = true;
            this.pinguimInstanciado.transform.localPosition = new Vector3(-1.068f, 0.58f, 21.47f);

        }


        //Reseta o jogo caso o player arremesse os pinguins footballers e não acerte nada.
        if (gameObject.transform.position.y < -3.3 || gameObject.transform.position.x > 1.7)
        {
            //Seta booleano que cancela movimentação da barra de força
            this.Principal.GetComponent<Bonus_4>().TiroEmAndamento = false;

            //Booleano que nega o arremesso até ser arremessado novamente.
            this.Principal.GetComponent<Bonus_4>().arremessou = false;

            //Verifica se a quantidade de arremessos for maior ou igual a 1 habilita o lançamento
            if (this.Principal.GetComponent<Bonus_4>().contadorTiros >= 1)
            {
                //Habilita movimentação no personagem que será arremessado para jogo.
                pinguimInstanciado.GetComponent<PersonagemPinguin>().congela = false;
            }
            else
            {
                //Desabilita movimentação no personagem que será arremessado para jogo.
                pinguimInstanciado.GetComponent<PersonagemPinguin>().congela = true;
            }


            // Set on the successor, not on this penguin, which is destroyed below.
            pinguimInstanciado.GetComponent<PersonagemPinguin>().ativoBox = true;

            //Desativa o bool que dispara a animação do lançamento do urso pinguin
            this.urso.GetComponent<UrsoTrampolim>().pula = false;

            //Reseta valor da barra de força
            this.Principal.GetComponent<Bonus_4>().valorBarraForca = 0;
            Audio.som_SE_errou_cesta();

            //Destrói o objeto do footballer pinguin.
            Destroy(gameObject.transform.gameObject);

            //Armazena log destruição dos objetos.
            DisableLogging.Logger.Log("Destruiu o objeto bola");

        }

        //Caso o bool arremessou for verdadeiro dispara a animação do lançamento do urso
        if (this.Principal.GetComponent<Bonus_4>().arremessou == true && this.congela == false && this.grounded == true
            && this.urso.GetComponent<UrsoTrampolim>().terminouPulo == false)
        {
            this.urso.GetComponent<UrsoTrampolim>().pula = true;

        }

        //Caso o bool arremessou for verdadeiro e terminou as animações arremessa o objeto.
        if (this.Principal.GetComponent<Bonus_4>().arremessou == true && this.congela == false && this.grounded == true
            && this.urso.GetComponent<UrsoTrampolim>().terminouPulo == true)
        {
            //Arremessa objeto.
            this.arremessaPinguim();

        }

    }

    void arremessaPinguim()
    {
        // atirou keeps the impulse and shot decrement to once per penguin, though Update keeps
        // calling while its conditions hold.
        if (this.atirou == false)
        {
            Audio.som_SE_arremesso_pinguim();
            this.atirou = true;
            this.Principal.GetComponent<Bonus_4>().contadorTiros--;
            this.Principal.GetComponent<Bonus_4>().TiroEmAndamento = true;

            //Transforma o valor da barra física do valor máximo (4) do arremesso em força do arremesso.
            float valorBarra = this.Principal.GetComponent<Bonus_4>().valorBarraForca;
            // Maps power bar 0..4 linearly; bar 2 gives forcex 1.5 and forcey 4.95, bar 4 gives
            // 2.1 and 7.
            float forcex = ManagerSlot.Remap(valorBarra, 0, 4, 0.9f, 2.1f);
            float forcey = ManagerSlot.Remap(valorBarra, 0, 4, 2.9f, 7f);



            // Collider enabled only now, so hits are registered only after launch.
            PinguinColider.enabled = true;
            GROUND.SetActive(false);
            BASE.SetActive(false);
            gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(forcex, forcey), ForceMode2D.Impulse);
            Audio.som_SE_arremesso_pinguim();

        }
    }



    void OnTriggerEnter2D(Collider2D other)
    {
        //Verifica qual objeto a bola bateu
        if (other.name == "base" ||
            other.name == "PINGUIM_ARREMESSO" ||
            other.name == "BASE_TRAMPOLIM" ||
            other.name.Contains("PINGUIM"))
            return;


        countAcertos++;

        DisableLogging.Logger.Log("Bola Atingiu!!!");
        // Always true after the increment, so the first non-ignored contact ends the throw.
        if (countAcertos >= 1)
        {

            // Unlike a miss, a hit resets the shot state but does not destroy this penguin.
            this.Principal.GetComponent<Bonus_4>().TiroEmAndamento = false;
            this.Principal.GetComponent<Bonus_4>().arremessou = false;
            if (this.Principal.GetComponent<Bonus_4>().contadorTiros >= 1)
            {
                // pinguimInstanciado is set only once this penguin fell below 0.22; a hit before
                // that depends on it being assigned.
                pinguimInstanciado.GetComponent<PersonagemPinguin>().congela = false;
            }
            else
            {
                pinguimInstanciado.GetComponent<PersonagemPinguin>().congela = true;
            }
            this.urso.GetComponent<UrsoTrampolim>().pula = false;
            this.Principal.GetComponent<Bonus_4>().valorBarraForca=0;
            DisableLogging.Logger.Log("Destrói bola do canhão");

        }

    }
}
