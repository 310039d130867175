namespace GameDBLibrary
{
    /// <summary>
    /// The kind of value a field holds. The tables spell each kind in several ways; every spelling
    /// is an alias of the kind it means, so String is also the kind of default(FieldType).
    /// </summary>
    public enum FieldType
    {
        String,
        STRING = String,
        Text = String,
        kString = String,
        stringType = String,
        FIELD_STRING = String,
        fieldString = String,

        Int,
        INT = Int,
        Integer = Int,
        Int32 = Int,
        Number = Int,
        numberType = Int,
        fieldInt = Int,
        kAutoInc = Int,

        Float,
        FLOAT = Float,
        Decimal = Float,
        float1 = Float,
        kFloat = Float,
        floatType = Float,
        FIELD_NUMBER = Float,

        Bool,
        Boolean = Bool,
        BOOL = Bool,
        boolean = Bool,
        boolType = Bool,
        fieldBool = Bool,
        kBoolean = Bool,

        // A name of a member of the enum Type given as the field's reference.
        Enum,
        ENUM = Enum,
        enumeration = Enum,
        fieldEnum = Enum,
        List = Enum,

        // The key of a row in the table named as the field's reference.
        Reference,
        Link = Reference,
        Key = Reference,
        ForeignKey = Reference,
        RowRef = Reference,
        TableReference = Reference,
        ObjectReference = Reference,
        objectRef = Reference,
        fieldReference = Reference,
        FIELD_ROW_KEY = Reference,
        SingleKey = Reference,
        userType = Reference,
        kSubtable = Reference,
        NestedTable = Reference,
        EnumeratedTable = Reference,
        TABLE = Reference,
        ListRow = Reference,

        // { "x", "y" }
        Vector2,
        kNumber = Vector2,

        // { "x", "y", "z" }
        VECTOR3
    }
}
