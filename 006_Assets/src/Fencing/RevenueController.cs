/*
 * Turns a RevenueDef into a view model for display. RevenueContext keeps each shown value in its
 * own Property and exposes it both as the Property object and as a plain accessor that reads and
 * writes it. RevenueModel reads the definition once in its constructor, derives two flags from it,
 * fills a new RevenueContext, and exposes that as ViewModel.
 */
using DG.Tweening;
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;


namespace Fencing
{
  /// <summary>
  /// The Icon, Ingame, Real, PRating, Description and AchievementPoints values use explicit backing
  /// fields, while the three flags use auto-property initializers; both forms give one fixed
  /// Property instance per value.
  /// </summary>
  public class RevenueContext : Context
  {
    private readonly Property<int> _privateIngameProperty = new Property<int>();
    private readonly Property<int> _privateRealProperty = new Property<int>();
    private readonly Property<string> _privateIconProperty = new Property<string>();
    public Property<string> IconProperty { get { return this._privateIconProperty; } }
    public string Icon { get { return this.IconProperty.GetValue(); } set { this.IconProperty.SetValue(value); } }
    public Property<int> IngameProperty { get { return this._privateIngameProperty; } }
    public int Ingame { get { return this.IngameProperty.GetValue(); } set { this.IngameProperty.SetValue(value); } }
    public Property<int> RealProperty { get { return this._privateRealProperty; } }
    public int Real { get { return this.RealProperty.GetValue(); } set { this.RealProperty.SetValue(value); } }
    private readonly Property<int> _privatePRatingProperty = new Property<int>();
    public Property<int> PRatingProperty { get { return this._privatePRatingProperty; } }
    public int PRating { get { return this.PRatingProperty.GetValue(); } set { this.PRatingProperty.SetValue(value); } }
    private readonly Property<string> _privateDescriptionProperty = new Property<string>();
    public Property<string> DescriptionProperty { get { return this._privateDescriptionProperty; } }
    public string Description { get { return this.DescriptionProperty.GetValue(); } set { this.DescriptionProperty.SetValue(value); } }
    public Property<bool> ItemPrizeProperty { get; } = new Property<bool>();
    public bool ItemPrize { get { return this.ItemPrizeProperty.GetValue(); } set { this.ItemPrizeProperty.SetValue(value); } }
    public Property<bool> IsGameModeProperty { get; } = new Property<bool>();
    public bool IsGameMode { get { return this.IsGameModeProperty.GetValue(); } set { this.IsGameModeProperty.SetValue(value); } }
    public Property<bool> IsStyleProperty { get; } = new Property<bool>();
    public bool IsStyle { get { return this.IsStyleProperty.GetValue(); } set { this.IsStyleProperty.SetValue(value); } }
    private readonly Property<int> _privateAchievementPointsProperty = new Property<int>();
    public Property<int> AchievementPointsProperty { get { return this._privateAchievementPointsProperty; } }
    public int AchievementPoints { get { return this.AchievementPointsProperty.GetValue(); } set { this.AchievementPointsProperty.SetValue(value); } }
  }

  public class RevenueModel
  {
    public RevenueModel(RevenueDef def)
    {
      var description = def.Description;
      // A definition counts as carrying an item when either PropertyId or LockerId is non-empty.
      // For example, PropertyId "a" with an empty LockerId gives true, and both null gives false.
      var property = !string.IsNullOrEmpty(def.PropertyId) || !string.IsNullOrEmpty(def.LockerId);
      // Only positive amounts count as currency, so zero or negative Ingame and Real values both
      // leave this false.
      var currency = def.Ingame > 0 || def.Real > 0;

      // The object initializer runs the setters after construction, so each value goes through
      // SetValue. IsStyle is true only for an item with no currency: PropertyId set with Ingame 0
      // and Real 0 gives ItemPrize true and IsStyle true, while Ingame 50 keeps ItemPrize true but
      // sets IsStyle false.
      this.ViewModel = new RevenueContext
      {
        Description = description,
        Icon = def.Icon,
        Ingame = def.Ingame,
        Real = def.Real,
        AchievementPoints = def.AchievementPoints,
        ItemPrize = property,
        IsStyle = !currency && property
      };
    }

    /// <summary>
    /// This is assigned once in the constructor, and the private setter keeps it fixed afterwards.
    /// </summary>
    public RevenueContext ViewModel { get; private set; }
  }
}
