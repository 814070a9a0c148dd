/*
 * Holds registration screen data as observable values. Each value lives in a Property object, and
 * the plain accessors read and write that same object through GetValue and SetValue, so code that
 * binds to NameProperty and code that uses Name see one value. RegistrationContext also carries a
 * collection of CountryContext entries and the model object it was created for.
 */
using UiData;


namespace Fencing
{
  public class CountryContext : Context
  {
    private readonly Property<string> _privateNameProperty = new Property<string>();
    public Property<string> NameProperty { get { return this._privateNameProperty; } }
    public string Name { get { return this.NameProperty.GetValue(); } set { this.NameProperty.SetValue(value); } }
    private readonly Property<string> _privateIdProperty = new Property<string>();
    public Property<string> IdProperty { get { return this._privateIdProperty; } }
    public string Id { get { return this.IdProperty.GetValue(); } set { this.IdProperty.SetValue(value); } }
  }

  public class RegistrationContext : Context, IModelReference
  {
    private readonly Property<string> _privateNameProperty = new Property<string>();
    public Property<string> NameProperty { get { return this._privateNameProperty; } }

    public string Name
    {
      get { return this.NameProperty.GetValue(); }
      set { this.NameProperty.SetValue(value); }
    }

    private readonly Property<int> _privateGenderProperty = new Property<int>();
    public Property<int> GenderProperty { get { return this._privateGenderProperty; } }

    public int Gender
    {
      get { return this.GenderProperty.GetValue(); }
      set { this.GenderProperty.SetValue(value); }
    }

    private readonly Property<bool> _privateIsAndroidProperty = new Property<bool>();
    public Property<bool> IsAndroidProperty { get { return this._privateIsAndroidProperty; } }

    public bool IsAndroid
    {
      get { return this.IsAndroidProperty.GetValue(); }
      set { this.IsAndroidProperty.SetValue(value); }
    }

    /// <summary>
    /// The collection is created with the context and has no setter, so callers fill this instance
    /// rather than swap in a new one.
    /// </summary>
    public Collection<CountryContext> Countries { get; } = new Collection<CountryContext>();

    public object Model { get; private set; }

    /// <summary>
    /// The model is stored as given, without a null check, and the private setter keeps it fixed
    /// after construction.
    /// </summary>
    public RegistrationContext(object model)
    {
      this.Model = model;
    }
  }
}
