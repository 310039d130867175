namespace ZalvaNex
{
	using GameDBLibrary;
	
	public static class StageSchema
	{
		public static string TableName = "Stage";
		
		public static string FieldstageBackground = "stageBackground";
		
		public static string FieldstageBase = "stageBase";
		
		public static string FieldstageElementsSet = "stageElementsSet";
		
		public static string FieldstageTileCollectorZone = "stageTileCollectorZone";
		
		public static string KeyStage_test = "Stage_test";
		
		public static string KeyStage_top = "Stage_top";
		
		public static string KeyStageDefault = "StageDefault";
		
		public static string KeyStageEmpty = "StageEmpty";
		
		public static string KeyStageFTS = "StageFTS";
		
		public static string KeyStageGI = "StageGI";
		
		public static string KeyStageHamb = "StageHamb";
		
		public static string KeyStageLevel001 = "StageLevel001";
		
		public static string KeyStageLevel001B = "StageLevel001B";
		
		public static string KeyStageLevel002 = "StageLevel002";
		
		public static string KeyStageLevel002B = "StageLevel002B";
		
		public static string KeyStageLevel003 = "StageLevel003";
		
		public static string KeyStageLevel003B = "StageLevel003B";
		
		public static string KeyStageLevel004 = "StageLevel004";
		
		public static string KeyStageLevel005 = "StageLevel005";
		
		public static string KeyStageLevel006 = "StageLevel006";
		
		public static string KeyStageLevel007 = "StageLevel007";
		
		public static string KeyStageLevel0076 = "StageLevel0076";
		
		public static string KeyStageLevel0077 = "StageLevel0077";
		
		public static string KeyStageLevel0078 = "StageLevel0078";
		
		public static string KeyStageLevel0079 = "StageLevel0079";
		
		public static string KeyStageLevel008 = "StageLevel008";
		
		public static string KeyStageLevel0080 = "StageLevel0080";
		
		public static string KeyStageLevel0081 = "StageLevel0081";
		
		public static string KeyStageLevel0082 = "StageLevel0082";
		
		public static string KeyStageLevel0083 = "StageLevel0083";
		
		public static string KeyStageLevel0084 = "StageLevel0084";
		
		public static string KeyStageLevel0085 = "StageLevel0085";
		
		public static string KeyStageLevel0086 = "StageLevel0086";
		
		public static string KeyStageLevel0087 = "StageLevel0087";
		
		public static string KeyStageLevel0088 = "StageLevel0088";
		
		public static string KeyStageLevel0089 = "StageLevel0089";
		
		public static string KeyStageLevel009 = "StageLevel009";
		
		public static string KeyStageLevel0090 = "StageLevel0090";
		
		public static string KeyStageLevel0091 = "StageLevel0091";
		
		public static string KeyStageLevel0092 = "StageLevel0092";
		
		public static string KeyStageLevel0093 = "StageLevel0093";
		
		public static string KeyStageLevel0094 = "StageLevel0094";
		
		public static string KeyStageLevel0095 = "StageLevel0095";
		
		public static string KeyStageLevel0096 = "StageLevel0096";
		
		public static string KeyStageLevel0097 = "StageLevel0097";
		
		public static string KeyStageLevel0098 = "StageLevel0098";
		
		public static string KeyStageLevel0099 = "StageLevel0099";
		
		public static string KeyStageLevel010 = "StageLevel010";
		
		public static string KeyStageLevel0100 = "StageLevel0100";
		
		public static string KeyStageLevel0101 = "StageLevel0101";
		
		public static string KeyStageLevel0102 = "StageLevel0102";
		
		public static string KeyStageLevel0103 = "StageLevel0103";
		
		public static string KeyStageLevel0104 = "StageLevel0104";
		
		public static string KeyStageLevel0105 = "StageLevel0105";
		
		public static string KeyStageLevel0106 = "StageLevel0106";
		
		public static string KeyStageLevel0107 = "StageLevel0107";
		
		public static string KeyStageLevel0108 = "StageLevel0108";
		
		public static string KeyStageLevel0109 = "StageLevel0109";
		
		public static string KeyStageLevel010B = "StageLevel010B";
		
		public static string KeyStageLevel011 = "StageLevel011";
		
		public static string KeyStageLevel0110 = "StageLevel0110";
		
		public static string KeyStageLevel0111 = "StageLevel0111";
		
		public static string KeyStageLevel0112 = "StageLevel0112";
		
		public static string KeyStageLevel0113 = "StageLevel0113";
		
		public static string KeyStageLevel0114 = "StageLevel0114";
		
		public static string KeyStageLevel0115 = "StageLevel0115";
		
		public static string KeyStageLevel0116 = "StageLevel0116";
		
		public static string KeyStageLevel0117 = "StageLevel0117";
		
		public static string KeyStageLevel0118 = "StageLevel0118";
		
		public static string KeyStageLevel0119 = "StageLevel0119";
		
		public static string KeyStageLevel012 = "StageLevel012";
		
		public static string KeyStageLevel0120 = "StageLevel0120";
		
		public static string KeyStageLevel0121 = "StageLevel0121";
		
		public static string KeyStageLevel0122 = "StageLevel0122";
		
		public static string KeyStageLevel0123 = "StageLevel0123";
		
		public static string KeyStageLevel0124 = "StageLevel0124";
		
		public static string KeyStageLevel0125 = "StageLevel0125";
		
		public static string KeyStageLevel0126 = "StageLevel0126";
		
		public static string KeyStageLevel0127 = "StageLevel0127";
		
		public static string KeyStageLevel0128 = "StageLevel0128";
		
		public static string KeyStageLevel0129 = "StageLevel0129";
		
		public static string KeyStageLevel013 = "StageLevel013";
		
		public static string KeyStageLevel0130 = "StageLevel0130";
		
		public static string KeyStageLevel0131 = "StageLevel0131";
		
		public static string KeyStageLevel0132 = "StageLevel0132";
		
		public static string KeyStageLevel0133 = "StageLevel0133";
		
		public static string KeyStageLevel0134 = "StageLevel0134";
		
		public static string KeyStageLevel0135 = "StageLevel0135";
		
		public static string KeyStageLevel0136 = "StageLevel0136";
		
		public static string KeyStageLevel0137 = "StageLevel0137";
		
		public static string KeyStageLevel0138 = "StageLevel0138";
		
		public static string KeyStageLevel0139 = "StageLevel0139";
		
		public static string KeyStageLevel014 = "StageLevel014";
		
		public static string KeyStageLevel0140 = "StageLevel0140";
		
		public static string KeyStageLevel0141 = "StageLevel0141";
		
		public static string KeyStageLevel0142 = "StageLevel0142";
		
		public static string KeyStageLevel0143 = "StageLevel0143";
		
		public static string KeyStageLevel0144 = "StageLevel0144";
		
		public static string KeyStageLevel0145 = "StageLevel0145";
		
		public static string KeyStageLevel0146 = "StageLevel0146";
		
		public static string KeyStageLevel0147 = "StageLevel0147";
		
		public static string KeyStageLevel0148 = "StageLevel0148";
		
		public static string KeyStageLevel0149 = "StageLevel0149";
		
		public static string KeyStageLevel014B = "StageLevel014B";
		
		public static string KeyStageLevel015 = "StageLevel015";
		
		public static string KeyStageLevel0150 = "StageLevel0150";
		
		public static string KeyStageLevel0151 = "StageLevel0151";
		
		public static string KeyStageLevel0152 = "StageLevel0152";
		
		public static string KeyStageLevel0153 = "StageLevel0153";
		
		public static string KeyStageLevel0154 = "StageLevel0154";
		
		public static string KeyStageLevel0155 = "StageLevel0155";
		
		public static string KeyStageLevel0156 = "StageLevel0156";
		
		public static string KeyStageLevel0157 = "StageLevel0157";
		
		public static string KeyStageLevel0158 = "StageLevel0158";
		
		public static string KeyStageLevel0159 = "StageLevel0159";
		
		public static string KeyStageLevel015B = "StageLevel015B";
		
		public static string KeyStageLevel016 = "StageLevel016";
		
		public static string KeyStageLevel0160 = "StageLevel0160";
		
		public static string KeyStageLevel017 = "StageLevel017";
		
		public static string KeyStageLevel018 = "StageLevel018";
		
		public static string KeyStageLevel018B = "StageLevel018B";
		
		public static string KeyStageLevel019 = "StageLevel019";
		
		public static string KeyStageLevel019B = "StageLevel019B";
		
		public static string KeyStageLevel020 = "StageLevel020";
		
		public static string KeyStageLevel020B = "StageLevel020B";
		
		public static string KeyStageLevel021 = "StageLevel021";
		
		public static string KeyStageLevel022 = "StageLevel022";
		
		public static string KeyStageLevel023 = "StageLevel023";
		
		public static string KeyStageLevel024 = "StageLevel024";
		
		public static string KeyStageLevel025 = "StageLevel025";
		
		public static string KeyStageLevel025B = "StageLevel025B";
		
		public static string KeyStageLevel026 = "StageLevel026";
		
		public static string KeyStageLevel027 = "StageLevel027";
		
		public static string KeyStageLevel028 = "StageLevel028";
		
		public static string KeyStageLevel029 = "StageLevel029";
		
		public static string KeyStageLevel030 = "StageLevel030";
		
		public static string KeyStageLevel031 = "StageLevel031";
		
		public static string KeyStageLevel032 = "StageLevel032";
		
		public static string KeyStageLevel033 = "StageLevel033";
		
		public static string KeyStageLevel034 = "StageLevel034";
		
		public static string KeyStageLevel035 = "StageLevel035";
		
		public static string KeyStageLevel036 = "StageLevel036";
		
		public static string KeyStageLevel037 = "StageLevel037";
		
		public static string KeyStagelevel038 = "Stagelevel038";
		
		public static string KeyStagelevel039 = "Stagelevel039";
		
		public static string KeyStageLevel040 = "StageLevel040";
		
		public static string KeyStageLevel041 = "StageLevel041";
		
		public static string KeyStageLevel042 = "StageLevel042";
		
		public static string KeyStageLevel043 = "StageLevel043";
		
		public static string KeyStageLevel044 = "StageLevel044";
		
		public static string KeyStageLevel045 = "StageLevel045";
		
		public static string KeyStageLevel046 = "StageLevel046";
		
		public static string KeyStageLevel047 = "StageLevel047";
		
		public static string KeyStageLevel048 = "StageLevel048";
		
		public static string KeyStageLevel049 = "StageLevel049";
		
		public static string KeyStageLevel050 = "StageLevel050";
		
		public static string KeyStageLevel051 = "StageLevel051";
		
		public static string KeyStageLevel052 = "StageLevel052";
		
		public static string KeyStageLevel053 = "StageLevel053";
		
		public static string KeyStageLevel054 = "StageLevel054";
		
		public static string KeyStageLevel055 = "StageLevel055";
		
		public static string KeyStageLevel056 = "StageLevel056";
		
		public static string KeyStageLevel057 = "StageLevel057";
		
		public static string KeyStageLevel058 = "StageLevel058";
		
		public static string KeyStageLevel059 = "StageLevel059";
		
		public static string KeyStageLevel060 = "StageLevel060";
		
		public static string KeyStageLevel061 = "StageLevel061";
		
		public static string KeyStageLevel062 = "StageLevel062";
		
		public static string KeyStageLevel063 = "StageLevel063";
		
		public static string KeyStageLevel064 = "StageLevel064";
		
		public static string KeyStageLevel065 = "StageLevel065";
		
		public static string KeyStageLevel066 = "StageLevel066";
		
		public static string KeyStageLevel067 = "StageLevel067";
		
		public static string KeyStageLevel068 = "StageLevel068";
		
		public static string KeyStageLevel069 = "StageLevel069";
		
		public static string KeyStageLevel070 = "StageLevel070";
		
		public static string KeyStageLevel071 = "StageLevel071";
		
		public static string KeyStageLevel072 = "StageLevel072";
		
		public static string KeyStageLevel073 = "StageLevel073";
		
		public static string KeyStageLevel074 = "StageLevel074";
		
		public static string KeyStageLevel075 = "StageLevel075";
		
		public static string KeyStagePro = "StagePro";
	}
}
