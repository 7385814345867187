using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;

public class IapManager : MonoBehaviour, IStoreListener {

	//***** DEFINIR IDS DOS PRODUTOS
	public static string productNoAdsId     = "noads_1";
    public static string product200CreditsId = "200Credits";
    public static string product500CreditsId = "500Credits";
    public static string product1000CreditsId = "1000Credits";
	//****************

	public static IapManager the;
	/// <summary>
	/// Static so every instance shares one store connection.
	/// </summary>
	public static IStoreController storeController;
	public static IExtensionProvider storeExtensionProvider;
	//*****DEFINIR O RESULTADO A CADA CONSUMIVEL/LIMITADO
	//shop
	public UnityEngine.UI.Text priceProductNoAds;
	//******

	void Start () {
		//*****INICIA A IAP
		if (!isInitialized ()) {
			initializedPurchasing ();
		}
	}
	
	public void OnInitialized(IStoreController controller, IExtensionProvider extensions)  {
		storeController           = controller;
		storeExtensionProvider    = extensions;
	}
	

    //***** REINICIA A IAP CASO A MESMA DE ERRO EXTERNO
    void OnEnable(){
		// Retries after a failed or pending start; initializedPurchasing itself returns early when
		// already initialized.
		if (!isInitialized()) {
			initializedPurchasing();
		}
	}

	//***** DOWLOAD DOS PREÇOS LOCALIZADOS - USAR NA TELA DE SHOP
	public void getPrice(){
		
		// Until OnInitialized has run, this starts initialization and leaves the price text
		// unchanged, so it must be called again to show the price.
		if(!isInitialized()){
			initializedPurchasing();
			return;
		}

	//******** DEFINIR OS TEXTOS A MUDAR DEPOIS DE VERIFICAR PRECOS
	priceProductNoAds.text = storeController.products.WithID(productNoAdsId).metadata.localizedPrice.ToString();
	}
    void Awake () {
		// Keeps this listener alive across scene loads so store callbacks still reach it after the
		// scene changes.
		DontDestroyOnLoad (gameObject);
	}

	public void OnInitializeFailed(InitializationFailureReason error){
		
		Debug.LogWarning ("IapManager OnInitializeFailed Error: " + error.ToString ());
	}

	bool isInitialized(){
		return storeController != null && storeExtensionProvider != null;
	}

	public void OnPurchaseFailed(Product i, PurchaseFailureReason p){
		
		Debug.LogWarning ("IAPManager OnPurchaseFailed for product:" + i.definition.id + " Purchase failure reason " + p.ToString());
	}


	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e){

		var product = e.purchasedProduct.definition.id;

//******** DEFINIR AS AÇÕES A CADA PRODUTO PURCHASE ****************

		//******SALVA NO SAVE OS ITENS COMPRADOS***************
		if (product == productNoAdsId) {

			ManagerSlot.product_buy_NoAds = 1; 
			PlayerPrefs.SetInt ("BUY_NO_ADS", ManagerSlot.product_buy_NoAds);
			// Saved to disk before returning Complete, because Complete tells the store the
			// purchase is finished.
			PlayerPrefs.Save ();
			Credito.the.abrirTelaCredito ();
			Ez.Ads.EzAds.Instance.BannerAdHide ();
		} 
		//***********
		return PurchaseProcessingResult.Complete;
	}

	public void initializedPurchasing(){
		
		if (isInitialized()) { 
			return;
		}

		var module = StandardPurchasingModule.Instance();
		var builder = ConfigurationBuilder.Instance(module);


		//******DEFINIR O ID DOS PRODUTOS A VENDER
		builder.AddProduct (productNoAdsId, ProductType.NonConsumable);

		// Initialization is asynchronous; the result arrives later in OnInitialized or
		// OnInitializeFailed.
		UnityPurchasing.Initialize (this, builder);
		
	}

	public void buyProductID(string productID){
		
		if (isInitialized ()) {

			Product product = storeController.products.WithID (productID);

			if (product != null && product.availableToPurchase) {
				
				storeController.InitiatePurchase (product);
				Debug.LogWarning ("IAPManager buyProductID product:" + product.definition.id + " - "+product.metadata.localizedPriceString);
			} else {
				Debug.Log ("IAPManager buyProductID Error:Product "+productID+" not found!");
			}
		} else {
			Debug.LogWarning ("IAPManager buyProductID Error:"+productID+". Shop not initialized!");
		}
	}

	//*********** FUNÇÃO CHAMADA NO BOTÃO BUY PARA CADA PRODUTO
	public void buyProductNoAds(){
        buyProductID(productNoAdsId);
    }
    void Update () {
	}
		
		
}
