/*
 * Exposes fifteen static pass-throughs to RodaDAO: five numbered Roda methods for each of three
 * query sets, the _70_NORMAL, CARTEIRA_CHEIA_92 and RTP_ALTO_50 queries. Each method builds its
 * own RodaDAO and returns that query's list unchanged. Callers pick a set by method suffix and a
 * Roda by its number. None of the methods needs the public constructor.
 */
using System.Collections.Generic;

using UnityEngine;


public class RodaBLL
{
    public RodaBLL() { }

    public static List<Roda> Roda_1()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda1_70_NORMAL();
    }

    public static List<Roda> Roda_2()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda2_70_NORMAL();
    }

    public static List<Roda> Roda_3()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda3_70_NORMAL();
    }

    public static List<Roda> Roda_4()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda4_70_NORMAL();
    }

    public static List<Roda> Roda_5()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda5_70_NORMAL();
    }


    /// <summary>
    /// The _CARTEIRA_CHEIA methods map to the RodaDAO queries suffixed CARTEIRA_CHEIA_92 and keep
    /// the same numbering as Roda_1 to Roda_5.
    /// </summary>
    public static List<Roda> Roda_1_CARTEIRA_CHEIA()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda1_CARTEIRA_CHEIA_92();
    }

    public static List<Roda> Roda_2_CARTEIRA_CHEIA()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda2_CARTEIRA_CHEIA_92();
    }

    public static List<Roda> Roda_3_CARTEIRA_CHEIA()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda3_CARTEIRA_CHEIA_92();
    }

    public static List<Roda> Roda_4_CARTEIRA_CHEIA()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda4_CARTEIRA_CHEIA_92();
    }

    public static List<Roda> Roda_5_CARTEIRA_CHEIA()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda5_CARTEIRA_CHEIA_92();
    }
    /// <summary>
    /// The _NORMALIZA_RTP methods read the RTP_ALTO_50 queries; no RodaDAO query here is named
    /// NORMALIZA.
    /// </summary>
    public static List<Roda> Roda_1_NORMALIZA_RTP()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda1_RTP_ALTO_50();
    }

    public static List<Roda> Roda_2_NORMALIZA_RTP()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda2_RTP_ALTO_50();
    }

    public static List<Roda> Roda_3_NORMALIZA_RTP()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda3_RTP_ALTO_50();
    }

    public static List<Roda> Roda_4_NORMALIZA_RTP()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda4_RTP_ALTO_50();
    }

    public static List<Roda> Roda_5_NORMALIZA_RTP()
    {
        RodaDAO RodaDAO = new RodaDAO();
        return RodaDAO.consultaRoda5_RTP_ALTO_50();
    }
}
