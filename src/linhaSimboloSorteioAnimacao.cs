/// <summary>
/// Entry of Principal.consultaLinhasAnimacao, a list the game declares but never fills or reads.
/// </summary>
public class linhaSimboloSorteioAnimacao {
}
