/*
 * Forwards three static sorteio queries to the matching static SorteioRodasDAO methods without
 * creating any DAO instance; the paired names differ only in letter case.
 */
using System.Collections.Generic;
using UnityEngine;


public class SorteioRodasBLL
{
    public SorteioRodasBLL() { }

    public static List<SorteioRodas> sorteio_70_normal()
    {
        return SorteioRodasDAO.sorteio_70_normal();
    }

    public static List<SorteioRodas> sorteio_CARTEIRA_CHEIA()
    {
        return SorteioRodasDAO.sorteio_carteira_cheia();
    }

    public static List<SorteioRodas> sorteio_normaliza_RTP()
    {
        return SorteioRodasDAO.sorteio_normaliza_rtp();
    }
}
