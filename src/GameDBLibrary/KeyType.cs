namespace GameDBLibrary
{
    /// <summary>
    /// How a table's rows are keyed: by names of their own, or by the keys of the parent table named
    /// beside the key type. Every spelling the tables use is an alias of one of the two.
    /// </summary>
    public enum KeyType
    {
        None,
        kNone = None,
        KEY_NONE = None,
        NoKey = None,
        NotKeyed = None,
        Undefined = None,
        Alone = None,
        Natural = None,
        Simple = None,
        Custom = None,
        Production = None,
        Primary = None,
        String = None,
        STRING = None,
        keyString = None,
        userType = None,

        ParentKeyed,
        PrimaryKey = ParentKeyed,
        ForeignKey = ParentKeyed,
        KEY_FOREIGN = ParentKeyed,
        Reference = ParentKeyed,
        keyReference = ParentKeyed,
        Link = ParentKeyed,
        Inherited = ParentKeyed,
        Shared = ParentKeyed,
        SingleKey = ParentKeyed,
        Composite_Single = ParentKeyed,
        Prefix = ParentKeyed,
        Dictionary = ParentKeyed,
        Enum = ParentKeyed,
        Enumerated = ParentKeyed,
        Continue = ParentKeyed,
        AccountCount = ParentKeyed,
        fixedType = ParentKeyed,
        kSubtable = ParentKeyed,
        one = ParentKeyed
    }
}
