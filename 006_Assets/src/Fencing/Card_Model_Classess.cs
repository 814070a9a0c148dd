/*
 * Holds an abstract disposable card model base whose UpdateLocker and Dispose are empty, and four
 * card model subclasses that add nothing to it.
 */
using System;
using DraviBex.SharedLogic;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public abstract class CardItemBaseModel : IDisposable
    {
        public void UpdateLocker()
        {

        }

        public void Dispose()
        {
            
        }
    }

    public class CardBannerModel : CardItemBaseModel
    {
    }

    public class CardColorModel : CardItemBaseModel
    {

    }

    public class CardWeaponModel : CardItemBaseModel
    {

    }

    public class CardPartModel : CardItemBaseModel
    {

    }
}
