/*
 * Holds the state of one tower-step popup. It has four flags: IsRevenueReady, IsRevenueGetted,
 * IsShowEffect and IsVisible. It also holds an image name and an integer RightBorder. Each value
 * sits in a Property<T> with a plain wrapper property that calls GetValue and SetValue on it. The
 * model passed to the constructor is stored once in the read-only Model property that
 * IModelReference requires.
 */
using DG.Tweening;
using DraviBex.SharedLogicClient;
using UiData;
using UI.Sources;
using UnityDI;
using UnityEngine.EventSystems;
using DraviBex.SharedLogic.Defs;
using UnityEngine;

namespace Fencing
{
    public class TowerStepPopupContext : Context, IModelReference
    {
        public Property<bool> IsRevenueReadyProperty { get; } = new Property<bool>();
        public Property<bool> IsRevenueGettedProperty { get; } = new Property<bool>();
        public Property<bool> IsShowEffectProperty { get; } = new Property<bool>();
        public Property<string> ImageProperty { get; } = new Property<string>();
        public Property<bool> IsVisibleProperty { get; } = new Property<bool>();

        /// <summary>
        /// Unlike the other Property members, this is a public field rather than a getter-only
        /// property, so RightBorder reads and writes whichever instance the field holds at that
        /// moment.
        /// </summary>
        public Property<int> RightBorderProperty = new Property<int>();

        /// <summary>
        /// Model has no setter, so this constructor is the only place it is assigned.
        /// </summary>
        public TowerStepPopupContext(object model)
        {
            Model = model;
        }

        public bool IsRevenueReady
        {
            get { return IsRevenueReadyProperty.GetValue(); }
            set { IsRevenueReadyProperty.SetValue(value); }
        }

        public bool IsRevenueGetted
        {
            get { return IsRevenueGettedProperty.GetValue(); }
            set { IsRevenueGettedProperty.SetValue(value); }
        }

        public bool IsShowEffect
        {
            get { return IsShowEffectProperty.GetValue(); }
            set { IsShowEffectProperty.SetValue(value); }
        }
        
        public string Image
        {
            get { return ImageProperty.GetValue(); }
            set { ImageProperty.SetValue(value); }
        }

        public bool IsVisible
        {
            get { return IsVisibleProperty.GetValue(); }
            set { IsVisibleProperty.SetValue(value); }
        }

        public int RightBorder
        {
            get { return RightBorderProperty.GetValue(); }
            set { RightBorderProperty.SetValue(value); }
        }

        public object Model { get; }
    }
}
