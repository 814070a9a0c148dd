/*
 * A bindable view model for one reward card. Each flag lives in a Property so the UI can bind to
 * it, and a plain C# property wraps each one. Selection and the bonus and detail requests are
 * reported through events, which CardRewardScreen subscribes to. Model and CardModel both hold the
 * RewardCardModel given to the constructor.
 */
using System;
using Fencing.UI.Cards;
using UiData;
using UnityEngine;

namespace Fencing
{
	public class RewardCardContext : Context, IModelReference
	{
		public Property<bool> SelectedProperty { get; } = new Property<bool>();

		public Property<bool> ShowHeaderProperty { get; } = new Property<bool>();

		/// <summary>
		/// Selected and ShowProgress dereference MainCard, so it must be set before either is used.
		/// </summary>
		protected Property<CardContext> MainCardProperty { get; } = new Property<CardContext>();

		public Property<bool> IsPlayUpgradeProperty { get; } = new Property<bool>();

		public Property<bool> IsPlayLvlUpgradeProperty { get; } = new Property<bool>();

		public Property<bool> IsPlayLvlUpgradeBackgroundGlowProperty { get; } = new Property<bool>();

		public Property<bool> IsPlayLvlUpgradeGlowProperty { get; } = new Property<bool>();

		public Property<bool> ShowAsBonusProperty { get; } = new Property<bool>();

		public Property<bool> IsPlayNewProperty { get; } = new Property<bool>();

		public Property<bool> IsPlayLevelUpGlowProperty { get; } = new Property<bool>();

		protected Property<CardContext> UpgradeCardProperty { get; } = new Property<CardContext>();

		/// <summary>
		/// Raised only through the On* methods below, which skip the call when there are no
		/// handlers.
		/// </summary>
		public event Action<RewardCardContext> EventSelected;
		public event Action<string> EventShowDetailed;
		public event Action<RewardCardModel> EventGetingBonus;

		private readonly Property<bool> _privateAnimatedProperty = new Property<bool>();
		
		public Property<bool> IsNewProperty { get; } = new Property<bool>();

		public RewardCardContext(RewardCardModel model)
		{
			Model = model;
			CardModel = model;
		}

		/// <summary>
		/// Always writes SelectedProperty, ShowHeaderProperty and MainCard.Selected, but raises
		/// EventSelected only on a change to true. Setting true twice raises it once; setting false
		/// never raises it.
		/// </summary>
		public bool Selected
		{
			get { return SelectedProperty.GetValue(); }
			set
			{
				bool wasChanged = true;
				if (value == SelectedProperty.GetValue())
				{
					wasChanged = false;
				}
				SelectedProperty.SetValue(value);
				ShowHeaderProperty.SetValue(value);

				MainCard.Selected = value;

				if (value && wasChanged )
				{
					OnEventSelected(this);
				}
			}
		}

		/// <summary>
		/// Selected also writes the header, so a later Selected assignment replaces a value set
		/// here.
		/// </summary>
		public virtual bool ShowHeader
		{
			get { return ShowHeaderProperty.GetValue(); }
			set { ShowHeaderProperty.SetValue(value); }
		}

		public CardContext MainCard
		{
			get { return MainCardProperty.GetValue(); }
			set { MainCardProperty.SetValue(value); }
		}

		public virtual bool IsPlayUpgrade
		{
			get { return IsPlayUpgradeProperty.GetValue(); }
			set { IsPlayUpgradeProperty.SetValue(value); }
		}

		public virtual bool IsPlayLvlUpgrade
		{
			get { return IsPlayLvlUpgradeProperty.GetValue(); }
			set { IsPlayLvlUpgradeProperty.SetValue(value); }
		}

		public virtual bool IsPlayLvlUpgradeBackgroundGlow
		{
			get { return IsPlayLvlUpgradeBackgroundGlowProperty.GetValue(); }
			set { IsPlayLvlUpgradeBackgroundGlowProperty.SetValue(value); }
		}

		public virtual bool IsPlayLvlUpgradeGlow
		{
			get { return IsPlayLvlUpgradeGlowProperty.GetValue(); }
			set { IsPlayLvlUpgradeGlowProperty.SetValue(value); }
		}

		public bool ShowAsBonus
		{
			get { return ShowAsBonusProperty.GetValue(); }
			set { ShowAsBonusProperty.SetValue(value); }
		}

		public virtual bool IsPlayNew
		{
			get { return IsPlayNewProperty.GetValue(); }
			set { IsPlayNewProperty.SetValue(value); }
		}

		public bool IsPlayLevelUpGlow
		{
			get { return IsPlayLevelUpGlowProperty.GetValue(); }
			set { IsPlayLevelUpGlowProperty.SetValue(value); }
		}

		public CardContext UpgradeCard
		{
			get { return UpgradeCardProperty.GetValue(); }
			set { UpgradeCardProperty.SetValue(value); }
		}

		public Property<bool> AnimatedProperty
		{
			get { return _privateAnimatedProperty; }
		}

		public bool Animated
		{
			get { return AnimatedProperty.GetValue(); }
			set { AnimatedProperty.SetValue(value); }
		}

		public bool IsNew
		{
			get { return IsNewProperty.GetValue(); }
			set { IsNewProperty.SetValue(value); }
		}

		public RewardCardModel CardModel { get; }

		/// <summary>
		/// Stored on MainCard as IsShowCardsCountBar rather than in a Property of this context.
		/// </summary>
		public bool ShowProgress
		{
			get { return MainCard.IsShowCardsCountBar; }
			set { MainCard.IsShowCardsCountBar = value; }

		}

		#region IModelReference Members

		public object Model { get; }

		#endregion

		/// <summary>
		/// Handlers run synchronously inside the Selected setter, after all three selection values
		/// have been written.
		/// </summary>
		protected virtual void OnEventSelected(RewardCardContext obj)
		{
			if (EventSelected == null)
			{
				return;
			}

			EventSelected(obj);
		}

		/// <summary>
		/// Public so the card view or model can raise it. CardRewardScreen attaches WatchAdd only
		/// when the booster is inactive.
		/// </summary>
		public void OnEventGetingBonus(RewardCardModel obj)
		{
			if (EventGetingBonus == null)
			{
				return;
			}

			EventGetingBonus(obj);
		}

		/// <summary>
		/// Carries a card id, which CardRewardScreen turns into a detailed info popup.
		/// </summary>
		public void OnEventShowDetailed(string id)
		{
			if (EventShowDetailed == null)
			{
				return;
			}

			EventShowDetailed(id);
		}
	}
}
