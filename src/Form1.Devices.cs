/*
 * Gives Form1 fixed names for values that DleProtocol and PRIRETRA_DEVICE own: four names for the
 * one no-error code, an int code and a model-name string per reader, and a nested DEVICE class of
 * codes for the menu handlers. Each int is a cast of an enum member and each string is the nameof
 * of one, so both follow the enum when its members change. The numbers 1200 to 1211 in DEVICE are
 * literals and do not follow the enum. Being const, all of these values are compiled into each
 * place that uses them.
 */
namespace Priretra
{
   public partial class Form1
   {
      /// <summary>
      /// Success codes of the DLE calls, all DleProtocol.ERROR_CODE.NO_ERROR.
      /// </summary>
      public const int ERROR_NONE        = (int)DleProtocol.ERROR_CODE.NO_ERROR;
      /// <summary>
      /// This has the same value as ERROR_NONE, so a return code compared with any of the four
      /// names gives the same result.
      /// </summary>
      public const int DLE_ERR_NO_ERROR  = (int)DleProtocol.ERROR_CODE.NO_ERROR;
      public const int DLE_RESULT_OK     = (int)DleProtocol.ERROR_CODE.NO_ERROR;
      public const int IL_READER_SUCCESS = (int)DleProtocol.ERROR_CODE.NO_ERROR;

      /// <summary>
      /// byt_ConnectionStatus once the reader has answered the logon.
      /// </summary>
      public const byte CONNECTION_OK = CONNECTION_STATUS.Connected;

      /// <summary>
      /// Reader codes as stored in config.Device, one per PRIRETRA_DEVICE member. ADR027 is taken
      /// as the plain board (ASR550, ASR650 V1), ADR047 as the "i" one (ASR550i, ASR650 V2i).
      /// </summary>
      public const int DEVICE_ABR105            = (int)PRIRETRA_DEVICE.ABR105;
      public const int DEVICE_ABR200            = (int)PRIRETRA_DEVICE.ABR200;
      /// <summary>
      /// ABR200bs2 has its own member, apart from ABR200, so a comparison with one of the two codes
      /// does not match the other.
      /// </summary>
      public const int DEVICE_ABR200_BS2        = (int)PRIRETRA_DEVICE.ABR200bs2;
      public const int DEVICE_AIR200            = (int)PRIRETRA_DEVICE.AIR200;
      public const int DEVICE_AIR300            = (int)PRIRETRA_DEVICE.AIR300;
      public const int DEVICE_AIR400            = (int)PRIRETRA_DEVICE.AIR400;
      public const int DEVICE_ALU100            = (int)PRIRETRA_DEVICE.ALU100;
      public const int DEVICE_ALU200            = (int)PRIRETRA_DEVICE.ALU200;
      public const int DEVICE_APR250            = (int)PRIRETRA_DEVICE.APR250;
      public const int DEVICE_APR600            = (int)PRIRETRA_DEVICE.APR600;
      public const int DEVICE_APR800            = (int)PRIRETRA_DEVICE.APR800;
      public const int DEVICE_AST100            = (int)PRIRETRA_DEVICE.AST100;
      public const int DEVICE_ASR400_ASR500     = (int)PRIRETRA_DEVICE.ASR400_500;
      public const int DEVICE_ASR550_ADR027     = (int)PRIRETRA_DEVICE.ASR550;
      public const int DEVICE_ASR550_ADR047     = (int)PRIRETRA_DEVICE.ASR550i;
      public const int DEVICE_ASR550_ADR047_BS2 = (int)PRIRETRA_DEVICE.ASR550bs2;
      public const int DEVICE_ASR600            = (int)PRIRETRA_DEVICE.ASR600;
      public const int DEVICE_ASR650_V1_ADR027  = (int)PRIRETRA_DEVICE.ASR650_V1;
      /// <summary>
      /// The plain ASR650 name takes the V2 member; the V1 board is reached only through
      /// DEVICE_ASR650_V1_ADR027.
      /// </summary>
      public const int DEVICE_ASR650            = (int)PRIRETRA_DEVICE.ASR650_V2;
      public const int DEVICE_ASR650_ADR047     = (int)PRIRETRA_DEVICE.ASR650_V2i;
      public const int DEVICE_ASR700            = (int)PRIRETRA_DEVICE.ASR700;
      public const int DEVICE_AUS100            = (int)PRIRETRA_DEVICE.AUS100;
      public const int DEVICE_AWL200            = (int)PRIRETRA_DEVICE.AWL200;
      public const int DEVICE_AWR250            = (int)PRIRETRA_DEVICE.AWR250;
      public const int DEVICE_AWR300            = (int)PRIRETRA_DEVICE.AWR300;
      public const int DEVICE_TC56              = (int)PRIRETRA_DEVICE.TC56__;

      /// <summary>
      /// Model names shown in lab_Reader and written to the settings file, the PRIRETRA_DEVICE
      /// member names (the model prefixes the version strings start with).
      /// </summary>
      public const string STR_DEVICE_UNKNOWN           = nameof(PRIRETRA_DEVICE.UNKNOWN_DEVICE);
      public const string STR_DEVICE_ABR105            = nameof(PRIRETRA_DEVICE.ABR105);
      public const string STR_DEVICE_ABR200            = nameof(PRIRETRA_DEVICE.ABR200);
      public const string STR_DEVICE_ABR200_BS2        = nameof(PRIRETRA_DEVICE.ABR200bs2);
      public const string STR_DEVICE_AIR200            = nameof(PRIRETRA_DEVICE.AIR200);
      public const string STR_DEVICE_AIR300            = nameof(PRIRETRA_DEVICE.AIR300);
      public const string STR_DEVICE_AIR400            = nameof(PRIRETRA_DEVICE.AIR400);
      public const string STR_DEVICE_ALU100            = nameof(PRIRETRA_DEVICE.ALU100);
      public const string STR_DEVICE_ALU200            = nameof(PRIRETRA_DEVICE.ALU200);
      public const string STR_DEVICE_APR250            = nameof(PRIRETRA_DEVICE.APR250);
      public const string STR_DEVICE_APR600            = nameof(PRIRETRA_DEVICE.APR600);
      public const string STR_DEVICE_APR800            = nameof(PRIRETRA_DEVICE.APR800);
      public const string STR_DEVICE_AST100            = nameof(PRIRETRA_DEVICE.AST100);
      /// <summary>
      /// nameof yields only the member's own name, so this text is "ASR400_500" and not the name of
      /// the constant.
      /// </summary>
      public const string STR_DEVICE_ASR400_ASR500     = nameof(PRIRETRA_DEVICE.ASR400_500);
      public const string STR_DEVICE_ASR550_ADR027     = nameof(PRIRETRA_DEVICE.ASR550);
      public const string STR_DEVICE_ASR550_ADR047     = nameof(PRIRETRA_DEVICE.ASR550i);
      public const string STR_DEVICE_ASR550_ADR047_BS2 = nameof(PRIRETRA_DEVICE.ASR550bs2);
      public const string STR_DEVICE_ASR600            = nameof(PRIRETRA_DEVICE.ASR600);
      /// <summary>
      /// This string and DEVICE_ASR650_V1_ADR027 come from the same ASR650_V1 member, although the
      /// two constants are named differently.
      /// </summary>
      public const string STR_DEVICE_ASR650_ADR027     = nameof(PRIRETRA_DEVICE.ASR650_V1);
      public const string STR_DEVICE_ASR650            = nameof(PRIRETRA_DEVICE.ASR650_V2);
      public const string STR_DEVICE_ASR650_ADR047     = nameof(PRIRETRA_DEVICE.ASR650_V2i);
      public const string STR_DEVICE_ASR700            = nameof(PRIRETRA_DEVICE.ASR700);
      public const string STR_DEVICE_AUS100            = nameof(PRIRETRA_DEVICE.AUS100);
      public const string STR_DEVICE_AWL200            = nameof(PRIRETRA_DEVICE.AWL200);
      public const string STR_DEVICE_AWR250            = nameof(PRIRETRA_DEVICE.AWR250);
      public const string STR_DEVICE_AWR300            = nameof(PRIRETRA_DEVICE.AWR300);
      /// <summary>
      /// nameof keeps the member name exactly, so this string is "TC56__" with both trailing
      /// underscores.
      /// </summary>
      public const string STR_DEVICE_TC56              = nameof(PRIRETRA_DEVICE.TC56__);

      /// <summary>
      /// Reader codes for the menu handlers. Models without a PRIRETRA_DEVICE member get codes
      /// from 1200 up, so they never match a real device.
      /// </summary>
      public static class DEVICE
      {
         /// <summary>
         /// AnimalReader has no enum member, so it takes 1200, the first of the literal codes. The
         /// literals continue below from ASR550_BT.
         /// </summary>
         public const int AnimalReader = 1200;
         /// <summary>
         /// These members equal the DEVICE_ constants of the same enum member, so a code read from
         /// config.Device compares equal through either name.
         /// </summary>
         public const int ABR105       = (int)PRIRETRA_DEVICE.ABR105;
         public const int ABR200       = (int)PRIRETRA_DEVICE.ABR200;
         public const int AIR200       = (int)PRIRETRA_DEVICE.AIR200;
         public const int AIR300       = (int)PRIRETRA_DEVICE.AIR300;
         /// <summary>
         /// This holds the single ASR400_500 code, so it matches the code that DEVICE_ASR400_ASR500
         /// keeps for both models.
         /// </summary>
         public const int ASR400       = (int)PRIRETRA_DEVICE.ASR400_500;
         public const int ASR550       = (int)PRIRETRA_DEVICE.ASR550;
         /// <summary>ASR600 and ASR700 share one name here; it takes the ASR600 code.</summary>
         public const int ASR600_700   = (int)PRIRETRA_DEVICE.ASR600;
         /// <summary>
         /// From here on, each model without an enum member takes the next number in turn, 1201 to
         /// 1211, with no gaps.
         /// </summary>
         public const int ASR550_BT    = 1201;
         public const int ASR650_BT    = 1202;
         public const int ADR800       = 1203;
         public const int ADR900       = 1204;
         public const int ADR900_AU    = 1205;
         public const int AR525        = 1206;
         public const int ABR905       = 1207;
         public const int AR830        = 1208;
         public const int AR850        = 1209;
         public const int ASRC20       = 1210;
         /// <summary>
         /// ARCHP is the highest literal code in use, 1211.
         /// </summary>
         public const int ARCHP        = 1211;
      }
   }
}
