using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace KeyingToolUtilities
{
    #region Element Delegations

    // I needed to declare a delegate for managing select elements
    public delegate void SetElementValueDelegate(Element element, string value);
    /// <summary>
    /// This is the read counterpart of SetElementValueDelegate, so a select element can get custom
    /// get and set logic as a pair.
    /// </summary>
    public delegate string GetElementValueDelegate(Element element);

    #endregion

    // Base class for all field types (i.e. select, checkbox)
    [ImmutableObject(true)]
    public abstract class Field
    {
        #region Fields

        /// <summary>
        /// The name of the actual field. (ie questionChoice0)
        /// </summary>
        public virtual string Name { get; protected set; }

        /// <summary>
        /// The label associated with a field instance.
        /// </summary>
        public List<string> Label { get; protected set; }

        /// <summary>
        /// This represents the object that the field name belongs to. (ie PatientLastName, CollectionDate)
        /// </summary>
        public string Scope { get; set; }

        /// <summary>
        /// A collection of IDs. These IDs represent places that a given field
        /// needs to be synced to. I.E a "CollectionDate" field needs everywhere
        /// that "CollectionDate" exists so that there is no confusion over form data.
        /// </summary>
        public List<string> LinkedIDs { get; set; }

        /// <summary>
        /// The group name if the field belongs to a group
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// The type of the requirement for the field (e.g. If disabled, it will not be required, don't evaluate)
        /// </summary>
        [JsonIgnore]
        public RequirementType CurrentRequirementType { get; protected set; }

        /// <summary>
        /// The minumum amount of searches for a label based on levenshtein distance
        /// </summary>
        [JsonIgnore]
        public int MinimumSearchCount { get; }

        #endregion

        #region Status

        /// <summary>
        /// This stays false until a derived class marks the mapping as done, since only subclasses
        /// can set it.
        /// </summary>
        public bool SuccessfullyMapped { get; protected set; } = false;

        /// <summary>
        /// The base field always reports itself as holding its default value. Subclasses that track
        /// an entered value have to override this, or every field will look untouched.
        /// </summary>
        public virtual bool IsDefaultValue => true;
        /// <summary>
        /// This flag is set independently of SuccessfullyMapped. Both can be false at once, meaning
        /// mapping was never attempted.
        /// </summary>
        public bool FailedToMap { get; set; }

        #endregion

        #region Group field association 

        // Determines if the field is part of a group and if that group is a radio button group or a checkbox group 
        // Fields that are part of a group should extend this class and override these properties 
        [JsonIgnore]
        public virtual bool IsPartOfCheckboxGroup => false;

        /// <summary>
        /// A group subclass is expected to return true from at most one of these three flags.
        /// </summary>
        [JsonIgnore]
        public virtual bool IsPartOfRadioButtonGroup => false;

        [JsonIgnore]
        public virtual bool IsPartOfRadioSelectGroup => false;

        #endregion

        /// <summary>
        /// Label and LinkedIDs start as empty lists, so they can be added to at once without a null
        /// check. LinkedIDs has a public setter, though, so a caller can still replace it with null
        /// later. Scope is likewise publicly settable after construction. MinimumSearchCount is
        /// fixed here because it has no setter.
        /// </summary>
        public Field(string objectScope, string name, int minimumSearchCount)
        {
            // Set the name
            Name = name;
            // Set the scope passed in
            Scope = objectScope;
            // Set the minimum search count
            MinimumSearchCount = minimumSearchCount;
            // Nothing is linked to this field currently
            LinkedIDs = new List<string>();
            // Start up with no label
            Label = new List<string>();
        }

        /// <summary>
        /// If a default value is offered, return it. Otherwise return the
        /// field's name prefixed with a negation
        /// </summary>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        protected string ResolveDefault(string defaultValue)
        {
            // If the default value exists
            if (!defaultValue.IsEmpty())
            {
                // Return the default value
                return defaultValue;
            }
            // Otherwise
            else
            {
                // Return a negation to the field name 
                return $"!{this.Name}";
            }
        }
    }
}
