/*
 * Serializable pair of integer amounts, Ingame and Exp, that default to zero.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class BattleRevenue
    {
        public int Ingame;
        public int Exp;
    }
}
