/*
 * Passes prize queries straight through to PremioDAO: consultaPremioNormal, consultaPremioBonus
 * and consultaPremioJogadaGratis, with no filtering or caching here.
 */
using System.Collections.Generic;

public class PremioBLL
{
    public PremioBLL()
    {
    }

    #region[Prêmios Normal]
    /// <summary>
    /// A fresh PremioDAO is built per call, so no DAO instance is shared between queries.
    /// </summary>
    public List<Premio> consultaPremioNormal()
    {
        PremioDAO premioDAO = new PremioDAO();
        return premioDAO.consultaPremioNormal();
    }
    #endregion

    #region[Prêmios Bônus]
    public List<Premio> consultaPremioBonus()
    {
        PremioDAO premioDAO = new PremioDAO();
        return premioDAO.consultaPremioBonus();
    }
    #endregion

    #region[Prêmios Jogada Grátis]
    public List<Premio> consultaPremioJogadaGratis()
    {
        PremioDAO premioDAO = new PremioDAO();
        return premioDAO.consultaPremioJogadaGratis();
    }
    #endregion

}
