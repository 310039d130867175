/*
 * Declares fixed string names for a table whose name is "Level": the table name itself, four field
 * names, and 493 key strings. The keys fall into three runs: "Level_" plus a four-digit number
 * from 0001 to 0160, four other "Level_" keys with word suffixes, and "LevelPending_" keys
 * numbered from 0001 to 0330. The class has no methods, so it holds no logic or checks, only the
 * fields. Other code can read a field wherever it needs the matching string instead of repeating
 * the literal. The runtime sets each field before its first read, so no call order is needed.
 */
namespace ZalvaNex
{
    /// <summary>
    /// Because the class is static, it cannot be instantiated or used as a type argument, and it
    /// has no static constructor. C# runs the field initializers in declaration order at some point
    /// before the first field is read. The fields are static rather than const, so an assembly that
    /// reads one gets the current value at run time, not a copy compiled into it. For the same
    /// reason they can't be switch case labels or attribute arguments, since both need compile-time
    /// constants. None is readonly, so any assignment to one changes the string every later reader
    /// sees.
    /// </summary>
    public static class LevelSchema 
    {
        /// <summary>
        /// Holds the bare word Level, which is also the opening of every key value below.
        /// StartsWith(TableName) therefore matches both key groups. StartsWith("Level_") separates
        /// them: it is true for Level_0001 and false for LevelPending_0001, whose sixth character
        /// is P, not an underscore.
        /// </summary>
        public static string TableName = "Level";
        /// <summary>
        /// Each field-name value is its member name with the leading Field removed, so
        /// FieldgameMode holds gameMode with a lowercase first letter. An ordinal, case-sensitive
        /// comparison of gameMode against GameMode does not match.
        /// </summary>
        public static string FieldgameMode = "gameMode";
        /// <summary>
        /// None of the four field names contains spaces or punctuation, and none begins with Level.
        /// A field name therefore can never equal or prefix-match any key string in this class.
        /// </summary>
        public static string FieldgameName = "gameName";
    public static string FieldrecipesList = "recipesList";
    /// <summary>
    /// Nothing in the class enumerates these names or keeps them in a list. Adding a field name
    /// means adding one member here, with no other structure to update alongside it.
    /// </summary>
    public static string FieldresourcePath = "resourcePath";
    /// <summary>
    /// Start of the numbered Level_ keys, where each value is the member name minus the Key prefix:
    /// KeyLevel_0001 holds Level_0001. Zero-padding to four digits keeps ordinal string order equal
    /// to numeric order within the run. Level_0009 sorts before Level_0010, whereas unpadded
    /// Level_9 would sort after Level_10 because '9' is greater than '1'. The rule holds up to
    /// 9999. Past that it fails, since Level_9999 sorts after Level_10000.
    /// </summary>
    public static string KeyLevel_0001 = "Level_0001";
    public static string KeyLevel_0002 = "Level_0002";
    public static string KeyLevel_0003 = "Level_0003";
    public static string KeyLevel_0004 = "Level_0004";
    public static string KeyLevel_0005 = "Level_0005";
    public static string KeyLevel_0006 = "Level_0006";
    public static string KeyLevel_0007 = "Level_0007";
    public static string KeyLevel_0008 = "Level_0008";
    public static string KeyLevel_0009 = "Level_0009";
    public static string KeyLevel_0010 = "Level_0010";
    public static string KeyLevel_0011 = "Level_0011";
    public static string KeyLevel_0012 = "Level_0012";
    public static string KeyLevel_0013 = "Level_0013";
    public static string KeyLevel_0014 = "Level_0014";
    public static string KeyLevel_0015 = "Level_0015";
    public static string KeyLevel_0016 = "Level_0016";
    public static string KeyLevel_0017 = "Level_0017";
    public static string KeyLevel_0018 = "Level_0018";
    public static string KeyLevel_0019 = "Level_0019";
    /// <summary>
    /// String equality in C# compares characters, not references. A key read from data or built at
    /// run time therefore equals the matching field here even when it is a different string
    /// instance.
    /// </summary>
    public static string KeyLevel_0020 = "Level_0020";
    public static string KeyLevel_0021 = "Level_0021";
    public static string KeyLevel_0022 = "Level_0022";
    public static string KeyLevel_0023 = "Level_0023";
    public static string KeyLevel_0024 = "Level_0024";
    public static string KeyLevel_0025 = "Level_0025";
    public static string KeyLevel_0026 = "Level_0026";
    public static string KeyLevel_0027 = "Level_0027";
    public static string KeyLevel_0028 = "Level_0028";
    public static string KeyLevel_0029 = "Level_0029";
    /// <summary>
    /// Every number from 0001 through 0160 appears exactly once in this run. Formatting i with
    /// i.ToString("D4") and prepending Level_ gives a string equal to one of these values for each
    /// i from 1 to 160. For i = 161 it gives Level_0161, which no field here holds.
    /// </summary>
    public static string KeyLevel_0030 = "Level_0030";
    public static string KeyLevel_0031 = "Level_0031";
    public static string KeyLevel_0032 = "Level_0032";
    public static string KeyLevel_0033 = "Level_0033";
    public static string KeyLevel_0034 = "Level_0034";
    public static string KeyLevel_0035 = "Level_0035";
    public static string KeyLevel_0036 = "Level_0036";
    public static string KeyLevel_0037 = "Level_0037";
    public static string KeyLevel_0038 = "Level_0038";
    public static string KeyLevel_0039 = "Level_0039";
    /// <summary>
    /// As a key in a Dictionary&lt;string, T&gt; built with the default comparer, these strings
    /// match by exact ordinal content. So level_0050, in lower case, would not find the entry
    /// stored under Level_0050.
    /// </summary>
    public static string KeyLevel_0040 = "Level_0040";
    public static string KeyLevel_0041 = "Level_0041";
    public static string KeyLevel_0042 = "Level_0042";
    public static string KeyLevel_0043 = "Level_0043";
    public static string KeyLevel_0044 = "Level_0044";
    public static string KeyLevel_0045 = "Level_0045";
    public static string KeyLevel_0046 = "Level_0046";
    public static string KeyLevel_0047 = "Level_0047";
    public static string KeyLevel_0048 = "Level_0048";
    public static string KeyLevel_0049 = "Level_0049";
    /// <summary>
    /// nameof(LevelSchema.KeyLevel_0060) yields the member name KeyLevel_0060, not the value
    /// Level_0060. The two differ by the Key prefix, so code that needs the stored string must read
    /// the field itself.
    /// </summary>
    public static string KeyLevel_0050 = "Level_0050";
    public static string KeyLevel_0051 = "Level_0051";
    public static string KeyLevel_0052 = "Level_0052";
    public static string KeyLevel_0053 = "Level_0053";
    public static string KeyLevel_0054 = "Level_0054";
    public static string KeyLevel_0055 = "Level_0055";
    public static string KeyLevel_0056 = "Level_0056";
    public static string KeyLevel_0057 = "Level_0057";
    public static string KeyLevel_0058 = "Level_0058";
    public static string KeyLevel_0059 = "Level_0059";
    public static string KeyLevel_0060 = "Level_0060";
    public static string KeyLevel_0061 = "Level_0061";
    /// <summary>
    /// A key whose word suffix is attached directly to the number 0061 with no separator; at 25
    /// characters it is longer than the numbered keys, which have 10. It follows Level_0061 in
    /// ordinal order too, since the comparison with Level_0062 is decided at the last digit, 1
    /// against 2. Splitting it on '_' gives 0061MimeticTutorial as the second part, which int.Parse
    /// rejects with a FormatException. Parsing the second part of Level_0061 yields 61.
    /// </summary>
    public static string KeyLevel_0061MimeticTutorial = "Level_0061MimeticTutorial";
    public static string KeyLevel_0062 = "Level_0062";
    public static string KeyLevel_0063 = "Level_0063";
    public static string KeyLevel_0064 = "Level_0064";
    public static string KeyLevel_0065 = "Level_0065";
    public static string KeyLevel_0066 = "Level_0066";
    public static string KeyLevel_0067 = "Level_0067";
    public static string KeyLevel_0068 = "Level_0068";
    public static string KeyLevel_0069 = "Level_0069";
    public static string KeyLevel_0070 = "Level_0070";
    public static string KeyLevel_0071 = "Level_0071";
    public static string KeyLevel_0072 = "Level_0072";
    public static string KeyLevel_0073 = "Level_0073";
    public static string KeyLevel_0074 = "Level_0074";
    public static string KeyLevel_0075 = "Level_0075";
    public static string KeyLevel_0076 = "Level_0076";
    public static string KeyLevel_0077 = "Level_0077";
    public static string KeyLevel_0078 = "Level_0078";
    public static string KeyLevel_0079 = "Level_0079";
    public static string KeyLevel_0080 = "Level_0080";
    public static string KeyLevel_0081 = "Level_0081";
    public static string KeyLevel_0082 = "Level_0082";
    public static string KeyLevel_0083 = "Level_0083";
    public static string KeyLevel_0084 = "Level_0084";
    public static string KeyLevel_0085 = "Level_0085";
    public static string KeyLevel_0086 = "Level_0086";
    public static string KeyLevel_0087 = "Level_0087";
    public static string KeyLevel_0088 = "Level_0088";
    public static string KeyLevel_0089 = "Level_0089";
    public static string KeyLevel_0090 = "Level_0090";
    public static string KeyLevel_0091 = "Level_0091";
    public static string KeyLevel_0092 = "Level_0092";
    public static string KeyLevel_0093 = "Level_0093";
    public static string KeyLevel_0094 = "Level_0094";
    public static string KeyLevel_0095 = "Level_0095";
    public static string KeyLevel_0096 = "Level_0096";
    public static string KeyLevel_0097 = "Level_0097";
    public static string KeyLevel_0098 = "Level_0098";
    public static string KeyLevel_0099 = "Level_0099";
    /// <summary>
    /// Level_0100 is the first key with three significant digits, yet padding keeps its length at
    /// ten characters, the same as Level_0001. A fixed-length Substring(6, 4) therefore gets 0100
    /// here and 0001 for the first key.
    /// </summary>
    public static string KeyLevel_0100 = "Level_0100";
    public static string KeyLevel_0101 = "Level_0101";
    public static string KeyLevel_0102 = "Level_0102";
    public static string KeyLevel_0103 = "Level_0103";
    public static string KeyLevel_0104 = "Level_0104";
    public static string KeyLevel_0105 = "Level_0105";
    public static string KeyLevel_0106 = "Level_0106";
    public static string KeyLevel_0107 = "Level_0107";
    public static string KeyLevel_0108 = "Level_0108";
    public static string KeyLevel_0109 = "Level_0109";
    public static string KeyLevel_0110 = "Level_0110";
    public static string KeyLevel_0111 = "Level_0111";
    public static string KeyLevel_0112 = "Level_0112";
    public static string KeyLevel_0113 = "Level_0113";
    public static string KeyLevel_0114 = "Level_0114";
    public static string KeyLevel_0115 = "Level_0115";
    public static string KeyLevel_0116 = "Level_0116";
    public static string KeyLevel_0117 = "Level_0117";
    public static string KeyLevel_0118 = "Level_0118";
    public static string KeyLevel_0119 = "Level_0119";
    public static string KeyLevel_0120 = "Level_0120";
    public static string KeyLevel_0121 = "Level_0121";
    public static string KeyLevel_0122 = "Level_0122";
    public static string KeyLevel_0123 = "Level_0123";
    public static string KeyLevel_0124 = "Level_0124";
    public static string KeyLevel_0125 = "Level_0125";
    public static string KeyLevel_0126 = "Level_0126";
    public static string KeyLevel_0127 = "Level_0127";
    public static string KeyLevel_0128 = "Level_0128";
    public static string KeyLevel_0129 = "Level_0129";
    public static string KeyLevel_0130 = "Level_0130";
    public static string KeyLevel_0131 = "Level_0131";
    public static string KeyLevel_0132 = "Level_0132";
    public static string KeyLevel_0133 = "Level_0133";
    public static string KeyLevel_0134 = "Level_0134";
    public static string KeyLevel_0135 = "Level_0135";
    public static string KeyLevel_0136 = "Level_0136";
    public static string KeyLevel_0137 = "Level_0137";
    public static string KeyLevel_0138 = "Level_0138";
    public static string KeyLevel_0139 = "Level_0139";
    public static string KeyLevel_0140 = "Level_0140";
    public static string KeyLevel_0141 = "Level_0141";
    public static string KeyLevel_0142 = "Level_0142";
    public static string KeyLevel_0143 = "Level_0143";
    public static string KeyLevel_0144 = "Level_0144";
    public static string KeyLevel_0145 = "Level_0145";
    public static string KeyLevel_0146 = "Level_0146";
    public static string KeyLevel_0147 = "Level_0147";
    public static string KeyLevel_0148 = "Level_0148";
    public static string KeyLevel_0149 = "Level_0149";
    public static string KeyLevel_0150 = "Level_0150";
    public static string KeyLevel_0151 = "Level_0151";
    public static string KeyLevel_0152 = "Level_0152";
    public static string KeyLevel_0153 = "Level_0153";
    public static string KeyLevel_0154 = "Level_0154";
    public static string KeyLevel_0155 = "Level_0155";
    public static string KeyLevel_0156 = "Level_0156";
    public static string KeyLevel_0157 = "Level_0157";
    public static string KeyLevel_0158 = "Level_0158";
    public static string KeyLevel_0159 = "Level_0159";
    /// <summary>
    /// Level_0160 closes the numbered run. A next numbered key would follow the same pattern, a
    /// member KeyLevel_0161 holding Level_0161, and would sort after this one without disturbing
    /// the order.
    /// </summary>
    public static string KeyLevel_0160 = "Level_0160";
    /// <summary>
    /// Level_Marketing, Level_Test_Hidden and Level_Test_Multi share the Level_ prefix with the
    /// numbered keys, so a StartsWith("Level_") filter picks them up too. Telling them apart needs
    /// a check on what follows the underscore, for example whether the next four characters are
    /// digits. Level_0061MimeticTutorial also passes that digit check.
    /// </summary>
    public static string KeyLevel_Marketing = "Level_Marketing";
    /// <summary>
    /// The two Test keys contain a second underscore. Splitting on '_' gives three parts, such as
    /// Level, Test and Hidden, rather than the two a numbered key gives.
    /// </summary>
    public static string KeyLevel_Test_Hidden = "Level_Test_Hidden";
    /// <summary>
    /// With this member the Level_ group ends at 164 fields: 160 numbered keys, one key with a
    /// suffix after its number, and three named ones.
    /// </summary>
    public static string KeyLevel_Test_Multi = "Level_Test_Multi";
    /// <summary>
    /// Start of the LevelPending_ keys, numbered separately from the Level_ run; LevelPending_0001
    /// and Level_0001 are different strings, and this class holds nothing that links one to the
    /// other. Each value is 17 characters, with the four digits at index 13, so Substring(13) gives
    /// 0001 here. In an ordinal sort every pending key comes before Level_0001, even though they
    /// are declared later, because P (80) is less than '_' (95).
    /// </summary>
    public static string KeyLevelPending_0001 = "LevelPending_0001";
    public static string KeyLevelPending_0002 = "LevelPending_0002";
    public static string KeyLevelPending_0003 = "LevelPending_0003";
    public static string KeyLevelPending_0004 = "LevelPending_0004";
    public static string KeyLevelPending_0005 = "LevelPending_0005";
    public static string KeyLevelPending_0006 = "LevelPending_0006";
    public static string KeyLevelPending_0007 = "LevelPending_0007";
    public static string KeyLevelPending_0008 = "LevelPending_0008";
    public static string KeyLevelPending_0009 = "LevelPending_0009";
    public static string KeyLevelPending_0010 = "LevelPending_0010";
    public static string KeyLevelPending_0011 = "LevelPending_0011";
    public static string KeyLevelPending_0012 = "LevelPending_0012";
    public static string KeyLevelPending_0013 = "LevelPending_0013";
    public static string KeyLevelPending_0014 = "LevelPending_0014";
    public static string KeyLevelPending_0015 = "LevelPending_0015";
    public static string KeyLevelPending_0016 = "LevelPending_0016";
    public static string KeyLevelPending_0017 = "LevelPending_0017";
    public static string KeyLevelPending_0018 = "LevelPending_0018";
    public static string KeyLevelPending_0019 = "LevelPending_0019";
    public static string KeyLevelPending_0020 = "LevelPending_0020";
    public static string KeyLevelPending_0021 = "LevelPending_0021";
    public static string KeyLevelPending_0022 = "LevelPending_0022";
    public static string KeyLevelPending_0023 = "LevelPending_0023";
    public static string KeyLevelPending_0024 = "LevelPending_0024";
    public static string KeyLevelPending_0025 = "LevelPending_0025";
    public static string KeyLevelPending_0026 = "LevelPending_0026";
    public static string KeyLevelPending_0027 = "LevelPending_0027";
    public static string KeyLevelPending_0028 = "LevelPending_0028";
    public static string KeyLevelPending_0029 = "LevelPending_0029";
    public static string KeyLevelPending_0030 = "LevelPending_0030";
    public static string KeyLevelPending_0031 = "LevelPending_0031";
    public static string KeyLevelPending_0032 = "LevelPending_0032";
    public static string KeyLevelPending_0033 = "LevelPending_0033";
    public static string KeyLevelPending_0034 = "LevelPending_0034";
    public static string KeyLevelPending_0035 = "LevelPending_0035";
    public static string KeyLevelPending_0036 = "LevelPending_0036";
    public static string KeyLevelPending_0037 = "LevelPending_0037";
    public static string KeyLevelPending_0038 = "LevelPending_0038";
    public static string KeyLevelPending_0039 = "LevelPending_0039";
    public static string KeyLevelPending_0040 = "LevelPending_0040";
    public static string KeyLevelPending_0041 = "LevelPending_0041";
    public static string KeyLevelPending_0042 = "LevelPending_0042";
    public static string KeyLevelPending_0043 = "LevelPending_0043";
    public static string KeyLevelPending_0044 = "LevelPending_0044";
    public static string KeyLevelPending_0045 = "LevelPending_0045";
    public static string KeyLevelPending_0046 = "LevelPending_0046";
    public static string KeyLevelPending_0047 = "LevelPending_0047";
    public static string KeyLevelPending_0048 = "LevelPending_0048";
    public static string KeyLevelPending_0049 = "LevelPending_0049";
    public static string KeyLevelPending_0050 = "LevelPending_0050";
    public static string KeyLevelPending_0051 = "LevelPending_0051";
    public static string KeyLevelPending_0052 = "LevelPending_0052";
    public static string KeyLevelPending_0053 = "LevelPending_0053";
    public static string KeyLevelPending_0054 = "LevelPending_0054";
    public static string KeyLevelPending_0055 = "LevelPending_0055";
    public static string KeyLevelPending_0056 = "LevelPending_0056";
    public static string KeyLevelPending_0057 = "LevelPending_0057";
    public static string KeyLevelPending_0058 = "LevelPending_0058";
    public static string KeyLevelPending_0059 = "LevelPending_0059";
    public static string KeyLevelPending_0060 = "LevelPending_0060";
    public static string KeyLevelPending_0061 = "LevelPending_0061";
    public static string KeyLevelPending_0062 = "LevelPending_0062";
    public static string KeyLevelPending_0063 = "LevelPending_0063";
    public static string KeyLevelPending_0064 = "LevelPending_0064";
    public static string KeyLevelPending_0065 = "LevelPending_0065";
    public static string KeyLevelPending_0066 = "LevelPending_0066";
    public static string KeyLevelPending_0067 = "LevelPending_0067";
    public static string KeyLevelPending_0068 = "LevelPending_0068";
    public static string KeyLevelPending_0069 = "LevelPending_0069";
    public static string KeyLevelPending_0070 = "LevelPending_0070";
    public static string KeyLevelPending_0071 = "LevelPending_0071";
    public static string KeyLevelPending_0072 = "LevelPending_0072";
    public static string KeyLevelPending_0073 = "LevelPending_0073";
    public static string KeyLevelPending_0074 = "LevelPending_0074";
    public static string KeyLevelPending_0075 = "LevelPending_0075";
    public static string KeyLevelPending_0076 = "LevelPending_0076";
    public static string KeyLevelPending_0077 = "LevelPending_0077";
    public static string KeyLevelPending_0078 = "LevelPending_0078";
    public static string KeyLevelPending_0079 = "LevelPending_0079";
    public static string KeyLevelPending_0080 = "LevelPending_0080";
    public static string KeyLevelPending_0081 = "LevelPending_0081";
    public static string KeyLevelPending_0082 = "LevelPending_0082";
    public static string KeyLevelPending_0083 = "LevelPending_0083";
    public static string KeyLevelPending_0084 = "LevelPending_0084";
    public static string KeyLevelPending_0085 = "LevelPending_0085";
    public static string KeyLevelPending_0086 = "LevelPending_0086";
    public static string KeyLevelPending_0087 = "LevelPending_0087";
    public static string KeyLevelPending_0088 = "LevelPending_0088";
    public static string KeyLevelPending_0089 = "LevelPending_0089";
    public static string KeyLevelPending_0090 = "LevelPending_0090";
    public static string KeyLevelPending_0091 = "LevelPending_0091";
    public static string KeyLevelPending_0092 = "LevelPending_0092";
    public static string KeyLevelPending_0093 = "LevelPending_0093";
    public static string KeyLevelPending_0094 = "LevelPending_0094";
    public static string KeyLevelPending_0095 = "LevelPending_0095";
    public static string KeyLevelPending_0096 = "LevelPending_0096";
    public static string KeyLevelPending_0097 = "LevelPending_0097";
    public static string KeyLevelPending_0098 = "LevelPending_0098";
    public static string KeyLevelPending_0099 = "LevelPending_0099";
    /// <summary>
    /// Padding again keeps the length fixed at 17, so Substring(13) gives 0100 here just as it
    /// gives 0001 for the first pending key.
    /// </summary>
    public static string KeyLevelPending_0100 = "LevelPending_0100";
    public static string KeyLevelPending_0101 = "LevelPending_0101";
    public static string KeyLevelPending_0102 = "LevelPending_0102";
    public static string KeyLevelPending_0103 = "LevelPending_0103";
    public static string KeyLevelPending_0104 = "LevelPending_0104";
    public static string KeyLevelPending_0105 = "LevelPending_0105";
    public static string KeyLevelPending_0106 = "LevelPending_0106";
    public static string KeyLevelPending_0107 = "LevelPending_0107";
    public static string KeyLevelPending_0108 = "LevelPending_0108";
    public static string KeyLevelPending_0109 = "LevelPending_0109";
    public static string KeyLevelPending_0110 = "LevelPending_0110";
    public static string KeyLevelPending_0111 = "LevelPending_0111";
    public static string KeyLevelPending_0112 = "LevelPending_0112";
    public static string KeyLevelPending_0113 = "LevelPending_0113";
    public static string KeyLevelPending_0114 = "LevelPending_0114";
    public static string KeyLevelPending_0115 = "LevelPending_0115";
    public static string KeyLevelPending_0116 = "LevelPending_0116";
    public static string KeyLevelPending_0117 = "LevelPending_0117";
    public static string KeyLevelPending_0118 = "LevelPending_0118";
    public static string KeyLevelPending_0119 = "LevelPending_0119";
    public static string KeyLevelPending_0120 = "LevelPending_0120";
    public static string KeyLevelPending_0121 = "LevelPending_0121";
    public static string KeyLevelPending_0122 = "LevelPending_0122";
    public static string KeyLevelPending_0123 = "LevelPending_0123";
    public static string KeyLevelPending_0124 = "LevelPending_0124";
    public static string KeyLevelPending_0125 = "LevelPending_0125";
    public static string KeyLevelPending_0126 = "LevelPending_0126";
    public static string KeyLevelPending_0127 = "LevelPending_0127";
    public static string KeyLevelPending_0128 = "LevelPending_0128";
    public static string KeyLevelPending_0129 = "LevelPending_0129";
    public static string KeyLevelPending_0130 = "LevelPending_0130";
    public static string KeyLevelPending_0131 = "LevelPending_0131";
    public static string KeyLevelPending_0132 = "LevelPending_0132";
    public static string KeyLevelPending_0133 = "LevelPending_0133";
    public static string KeyLevelPending_0134 = "LevelPending_0134";
    public static string KeyLevelPending_0135 = "LevelPending_0135";
    public static string KeyLevelPending_0136 = "LevelPending_0136";
    public static string KeyLevelPending_0137 = "LevelPending_0137";
    public static string KeyLevelPending_0138 = "LevelPending_0138";
    public static string KeyLevelPending_0139 = "LevelPending_0139";
    public static string KeyLevelPending_0140 = "LevelPending_0140";
    public static string KeyLevelPending_0141 = "LevelPending_0141";
    public static string KeyLevelPending_0142 = "LevelPending_0142";
    public static string KeyLevelPending_0143 = "LevelPending_0143";
    public static string KeyLevelPending_0144 = "LevelPending_0144";
    public static string KeyLevelPending_0145 = "LevelPending_0145";
    public static string KeyLevelPending_0146 = "LevelPending_0146";
    public static string KeyLevelPending_0147 = "LevelPending_0147";
    public static string KeyLevelPending_0148 = "LevelPending_0148";
    public static string KeyLevelPending_0149 = "LevelPending_0149";
    public static string KeyLevelPending_0150 = "LevelPending_0150";
    public static string KeyLevelPending_0151 = "LevelPending_0151";
    public static string KeyLevelPending_0152 = "LevelPending_0152";
    public static string KeyLevelPending_0153 = "LevelPending_0153";
    public static string KeyLevelPending_0154 = "LevelPending_0154";
    public static string KeyLevelPending_0155 = "LevelPending_0155";
    public static string KeyLevelPending_0156 = "LevelPending_0156";
    public static string KeyLevelPending_0157 = "LevelPending_0157";
    public static string KeyLevelPending_0158 = "LevelPending_0158";
    public static string KeyLevelPending_0159 = "LevelPending_0159";
    public static string KeyLevelPending_0160 = "LevelPending_0160";
    public static string KeyLevelPending_0161 = "LevelPending_0161";
    public static string KeyLevelPending_0162 = "LevelPending_0162";
    public static string KeyLevelPending_0163 = "LevelPending_0163";
    public static string KeyLevelPending_0164 = "LevelPending_0164";
    public static string KeyLevelPending_0165 = "LevelPending_0165";
    public static string KeyLevelPending_0166 = "LevelPending_0166";
    public static string KeyLevelPending_0167 = "LevelPending_0167";
    public static string KeyLevelPending_0168 = "LevelPending_0168";
    public static string KeyLevelPending_0169 = "LevelPending_0169";
    public static string KeyLevelPending_0170 = "LevelPending_0170";
    public static string KeyLevelPending_0171 = "LevelPending_0171";
    public static string KeyLevelPending_0172 = "LevelPending_0172";
    public static string KeyLevelPending_0173 = "LevelPending_0173";
    public static string KeyLevelPending_0174 = "LevelPending_0174";
    public static string KeyLevelPending_0175 = "LevelPending_0175";
    public static string KeyLevelPending_0176 = "LevelPending_0176";
    public static string KeyLevelPending_0177 = "LevelPending_0177";
    public static string KeyLevelPending_0178 = "LevelPending_0178";
    public static string KeyLevelPending_0179 = "LevelPending_0179";
    public static string KeyLevelPending_0180 = "LevelPending_0180";
    public static string KeyLevelPending_0181 = "LevelPending_0181";
    public static string KeyLevelPending_0182 = "LevelPending_0182";
    public static string KeyLevelPending_0183 = "LevelPending_0183";
    public static string KeyLevelPending_0184 = "LevelPending_0184";
    public static string KeyLevelPending_0185 = "LevelPending_0185";
    public static string KeyLevelPending_0186 = "LevelPending_0186";
    public static string KeyLevelPending_0187 = "LevelPending_0187";
    public static string KeyLevelPending_0188 = "LevelPending_0188";
    public static string KeyLevelPending_0189 = "LevelPending_0189";
    public static string KeyLevelPending_0190 = "LevelPending_0190";
    public static string KeyLevelPending_0191 = "LevelPending_0191";
    public static string KeyLevelPending_0192 = "LevelPending_0192";
    public static string KeyLevelPending_0193 = "LevelPending_0193";
    public static string KeyLevelPending_0194 = "LevelPending_0194";
    public static string KeyLevelPending_0195 = "LevelPending_0195";
    public static string KeyLevelPending_0196 = "LevelPending_0196";
    public static string KeyLevelPending_0197 = "LevelPending_0197";
    public static string KeyLevelPending_0198 = "LevelPending_0198";
    public static string KeyLevelPending_0199 = "LevelPending_0199";
    public static string KeyLevelPending_0200 = "LevelPending_0200";
    public static string KeyLevelPending_0201 = "LevelPending_0201";
    public static string KeyLevelPending_0202 = "LevelPending_0202";
    public static string KeyLevelPending_0203 = "LevelPending_0203";
    public static string KeyLevelPending_0204 = "LevelPending_0204";
    public static string KeyLevelPending_0205 = "LevelPending_0205";
    public static string KeyLevelPending_0206 = "LevelPending_0206";
    /// <summary>
    /// The pending numbers jump from 0206 to 0208, and no field holds LevelPending_0207. A loop
    /// formatting each number from 1 to 330 produces one string, at 207, with no matching member.
    /// This gives the group 329 fields: 206 before the jump and 123 from 0208 to 0330.
    /// </summary>
    public static string KeyLevelPending_0208 = "LevelPending_0208";
    public static string KeyLevelPending_0209 = "LevelPending_0209";
    public static string KeyLevelPending_0210 = "LevelPending_0210";
    public static string KeyLevelPending_0211 = "LevelPending_0211";
    public static string KeyLevelPending_0212 = "LevelPending_0212";
    public static string KeyLevelPending_0213 = "LevelPending_0213";
    public static string KeyLevelPending_0214 = "LevelPending_0214";
    public static string KeyLevelPending_0215 = "LevelPending_0215";
    public static string KeyLevelPending_0216 = "LevelPending_0216";
    public static string KeyLevelPending_0217 = "LevelPending_0217";
    public static string KeyLevelPending_0218 = "LevelPending_0218";
    public static string KeyLevelPending_0219 = "LevelPending_0219";
    public static string KeyLevelPending_0220 = "LevelPending_0220";
    public static string KeyLevelPending_0221 = "LevelPending_0221";
    public static string KeyLevelPending_0222 = "LevelPending_0222";
    public static string KeyLevelPending_0223 = "LevelPending_0223";
    public static string KeyLevelPending_0224 = "LevelPending_0224";
    public static string KeyLevelPending_0225 = "LevelPending_0225";
    public static string KeyLevelPending_0226 = "LevelPending_0226";
    public static string KeyLevelPending_0227 = "LevelPending_0227";
    public static string KeyLevelPending_0228 = "LevelPending_0228";
    public static string KeyLevelPending_0229 = "LevelPending_0229";
    public static string KeyLevelPending_0230 = "LevelPending_0230";
    public static string KeyLevelPending_0231 = "LevelPending_0231";
    public static string KeyLevelPending_0232 = "LevelPending_0232";
    public static string KeyLevelPending_0233 = "LevelPending_0233";
    public static string KeyLevelPending_0234 = "LevelPending_0234";
    public static string KeyLevelPending_0235 = "LevelPending_0235";
    public static string KeyLevelPending_0236 = "LevelPending_0236";
    public static string KeyLevelPending_0237 = "LevelPending_0237";
    public static string KeyLevelPending_0238 = "LevelPending_0238";
    public static string KeyLevelPending_0239 = "LevelPending_0239";
    public static string KeyLevelPending_0240 = "LevelPending_0240";
    public static string KeyLevelPending_0241 = "LevelPending_0241";
    public static string KeyLevelPending_0242 = "LevelPending_0242";
    public static string KeyLevelPending_0243 = "LevelPending_0243";
    public static string KeyLevelPending_0244 = "LevelPending_0244";
    public static string KeyLevelPending_0245 = "LevelPending_0245";
    public static string KeyLevelPending_0246 = "LevelPending_0246";
    public static string KeyLevelPending_0247 = "LevelPending_0247";
    public static string KeyLevelPending_0248 = "LevelPending_0248";
    public static string KeyLevelPending_0249 = "LevelPending_0249";
    public static string KeyLevelPending_0250 = "LevelPending_0250";
    public static string KeyLevelPending_0251 = "LevelPending_0251";
    public static string KeyLevelPending_0252 = "LevelPending_0252";
    public static string KeyLevelPending_0253 = "LevelPending_0253";
    public static string KeyLevelPending_0254 = "LevelPending_0254";
    public static string KeyLevelPending_0255 = "LevelPending_0255";
    public static string KeyLevelPending_0256 = "LevelPending_0256";
    public static string KeyLevelPending_0257 = "LevelPending_0257";
    public static string KeyLevelPending_0258 = "LevelPending_0258";
    public static string KeyLevelPending_0259 = "LevelPending_0259";
    public static string KeyLevelPending_0260 = "LevelPending_0260";
    public static string KeyLevelPending_0261 = "LevelPending_0261";
    public static string KeyLevelPending_0262 = "LevelPending_0262";
    public static string KeyLevelPending_0263 = "LevelPending_0263";
    public static string KeyLevelPending_0264 = "LevelPending_0264";
    public static string KeyLevelPending_0265 = "LevelPending_0265";
    public static string KeyLevelPending_0266 = "LevelPending_0266";
    public static string KeyLevelPending_0267 = "LevelPending_0267";
    public static string KeyLevelPending_0268 = "LevelPending_0268";
    public static string KeyLevelPending_0269 = "LevelPending_0269";
    public static string KeyLevelPending_0270 = "LevelPending_0270";
    public static string KeyLevelPending_0271 = "LevelPending_0271";
    public static string KeyLevelPending_0272 = "LevelPending_0272";
    public static string KeyLevelPending_0273 = "LevelPending_0273";
    public static string KeyLevelPending_0274 = "LevelPending_0274";
    public static string KeyLevelPending_0275 = "LevelPending_0275";
    public static string KeyLevelPending_0276 = "LevelPending_0276";
    public static string KeyLevelPending_0277 = "LevelPending_0277";
    public static string KeyLevelPending_0278 = "LevelPending_0278";
    public static string KeyLevelPending_0279 = "LevelPending_0279";
    public static string KeyLevelPending_0280 = "LevelPending_0280";
    public static string KeyLevelPending_0281 = "LevelPending_0281";
    public static string KeyLevelPending_0282 = "LevelPending_0282";
    public static string KeyLevelPending_0283 = "LevelPending_0283";
    public static string KeyLevelPending_0284 = "LevelPending_0284";
    public static string KeyLevelPending_0285 = "LevelPending_0285";
    public static string KeyLevelPending_0286 = "LevelPending_0286";
    public static string KeyLevelPending_0287 = "LevelPending_0287";
    public static string KeyLevelPending_0288 = "LevelPending_0288";
    public static string KeyLevelPending_0289 = "LevelPending_0289";
    public static string KeyLevelPending_0290 = "LevelPending_0290";
    public static string KeyLevelPending_0291 = "LevelPending_0291";
    public static string KeyLevelPending_0292 = "LevelPending_0292";
    public static string KeyLevelPending_0293 = "LevelPending_0293";
    public static string KeyLevelPending_0294 = "LevelPending_0294";
    public static string KeyLevelPending_0295 = "LevelPending_0295";
    public static string KeyLevelPending_0296 = "LevelPending_0296";
    public static string KeyLevelPending_0297 = "LevelPending_0297";
    public static string KeyLevelPending_0298 = "LevelPending_0298";
    public static string KeyLevelPending_0299 = "LevelPending_0299";
    public static string KeyLevelPending_0300 = "LevelPending_0300";
    public static string KeyLevelPending_0301 = "LevelPending_0301";
    public static string KeyLevelPending_0302 = "LevelPending_0302";
    public static string KeyLevelPending_0303 = "LevelPending_0303";
    public static string KeyLevelPending_0304 = "LevelPending_0304";
    public static string KeyLevelPending_0305 = "LevelPending_0305";
    public static string KeyLevelPending_0306 = "LevelPending_0306";
    public static string KeyLevelPending_0307 = "LevelPending_0307";
    public static string KeyLevelPending_0308 = "LevelPending_0308";
    public static string KeyLevelPending_0309 = "LevelPending_0309";
    public static string KeyLevelPending_0310 = "LevelPending_0310";
    public static string KeyLevelPending_0311 = "LevelPending_0311";
    public static string KeyLevelPending_0312 = "LevelPending_0312";
    public static string KeyLevelPending_0313 = "LevelPending_0313";
    public static string KeyLevelPending_0314 = "LevelPending_0314";
    public static string KeyLevelPending_0315 = "LevelPending_0315";
    public static string KeyLevelPending_0316 = "LevelPending_0316";
    public static string KeyLevelPending_0317 = "LevelPending_0317";
    public static string KeyLevelPending_0318 = "LevelPending_0318";
    public static string KeyLevelPending_0319 = "LevelPending_0319";
    public static string KeyLevelPending_0320 = "LevelPending_0320";
    public static string KeyLevelPending_0321 = "LevelPending_0321";
    public static string KeyLevelPending_0322 = "LevelPending_0322";
    public static string KeyLevelPending_0323 = "LevelPending_0323";
    public static string KeyLevelPending_0324 = "LevelPending_0324";
    public static string KeyLevelPending_0325 = "LevelPending_0325";
    public static string KeyLevelPending_0326 = "LevelPending_0326";
    public static string KeyLevelPending_0327 = "LevelPending_0327";
    public static string KeyLevelPending_0328 = "LevelPending_0328";
    public static string KeyLevelPending_0329 = "LevelPending_0329";
    /// <summary>
    /// LevelPending_0330 is the highest pending number. Further pending keys fit the four-digit
    /// padding up to 9999 before ordinal order and the fixed index-13 slice stop matching the
    /// numbers.
    /// </summary>
    public static string KeyLevelPending_0330 = "LevelPending_0330";
    }
}
