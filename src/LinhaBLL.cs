/*
 * Hands the Linha query to a new LinhaDAO on each call.
 */
using System.Collections.Generic;

using UnityEngine;


public class LinhaBLL
{
    public LinhaBLL() { }

    public List<Linha> consultaLinhas()
    {
        LinhaDAO LinhaDAO = new LinhaDAO();
        return LinhaDAO.consultaLinha();
    }
}
