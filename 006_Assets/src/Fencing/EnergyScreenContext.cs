/*
 * View-model state for an energy screen: three EnergyContext slots, each held in a
 * VariableContext, and three integer refill costs, each held in a Property<int>. Plain C#
 * properties read and write through those holders, so binding code and ordinary callers share the
 * same values. The model object passed to the constructor is kept and exposed through
 * IModelReference.
 */
using UiData;

namespace Fencing
{
    public class EnergyScreenContext : Context, IModelReference
    {
        /// <summary>
        /// Each of the three slots is created with null, so Energy, EnergyPVP and EnergyMK return
        /// null until a caller assigns them. The public field and its wrapper property refer to the
        /// same holder.
        /// </summary>
        public readonly VariableContext<EnergyContext> EnergyEzVariableContext = new VariableContext<EnergyContext>(null);
        public readonly VariableContext<EnergyContext> EnergyPVPEzVariableContext = new VariableContext<EnergyContext>(null);
        public readonly VariableContext<EnergyContext> EnergyMKEzVariableContext = new VariableContext<EnergyContext>(null);

        /// <summary>
        /// These holders are private, but RefillCostProperty, RefillCostPVPProperty and
        /// MkRefillCostProperty return these same instances, so a binding and the int wrappers see
        /// one shared value.
        /// </summary>
        private readonly Property<int> _privateRefillCostProperty = new Property<int>();
        private readonly Property<int> _privateRefillCostPVPProperty = new Property<int>();
        private readonly Property<int> _privateMkRefillCost = new Property<int>();

        public EnergyScreenContext(object model)
        {
            Model = model;
        }

        public EnergyContext Energy
        {
            get { return EnergyEzVariableContext.Value; }
            set { EnergyEzVariableContext.Value = value; }
        }

        public EnergyContext EnergyPVP
        {
            get { return EnergyPVPEzVariableContext.Value; }
            set { EnergyPVPEzVariableContext.Value = value; }
        }

        public EnergyContext EnergyMK
        {
            get { return EnergyMKEzVariableContext.Value; }
            set { EnergyMKEzVariableContext.Value = value; }
        }

        public Property<int> RefillCostProperty
        {
            get { return _privateRefillCostProperty; }
        }

        /// <summary>
        /// Reads and writes go through the Property's GetValue and SetValue. No separate backing
        /// int is kept.
        /// </summary>
        public int RefillCost
        {
            get { return RefillCostProperty.GetValue(); }
            set { RefillCostProperty.SetValue(value); }
        }

        public Property<int> RefillCostPVPProperty
        {
            get { return _privateRefillCostPVPProperty; }
        }

        public int RefillCostPVP
        {
            get { return RefillCostPVPProperty.GetValue(); }
            set { RefillCostPVPProperty.SetValue(value); }
        }

        public Property<int> MkRefillCostProperty
        {
            get { return _privateMkRefillCost; }
        }

        public int MkRefillCost
        {
            get { return MkRefillCostProperty.GetValue(); }
            set { MkRefillCostProperty.SetValue(value); }
        }

        /// <summary>
        /// The setter is private, so the model can only be set through the constructor.
        /// </summary>
        public object Model { get; private set; }
    }
}
