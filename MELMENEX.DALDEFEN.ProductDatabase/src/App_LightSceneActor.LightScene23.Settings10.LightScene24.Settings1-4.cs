namespace MELMENEX.DALDEFEN.ProductDatabase
{
   
   using System;
   using MELMENEX.pp.ProductData;
   using MELMENEX.pp.PDBEnums;

   #region class App_LightSceneActor

   /// <summary>
   /// Description: Lichtszenenaktor   Type      : Classic
   ///
   /// </summary>  
   public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
   {
   #region Matrix_LightScene

   /// <summary>
   /// Description: Matrix_LightScene
   ///  Link      : 
   ///  Conditional  : false
   /// </summary>
   public partial class Matrix_LightScene : Parameter
   {

   #region Col_LightScene23

   /// <summary>
   /// Description: Col_LightScene23
   ///  Link      : 
   ///  Conditional  : true
   ///  Applyeasy    : false
   ///  Live             : ,  Profile : ; 
   /// </summary>
   public partial class Col_LightScene23  : Parameter
   {

   #region Par_ActorSettings10_0_255

   /// <summary>
   ///
   /// Description: Par_ActorSettings10_0_255
   ///  Type      : float/1         Access     : RW               Address    : 4449                Byte offset: 0                       Bit offset: 0/8                      
   /// </summary>
   public partial class Par_ActorSettings10_0_255  : Parameter
   {

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		// Two conditions must both hold: the tenth object must exist (object count at least 10)
		// and actor group type 10 must be 2, which selects the 0 to 255 value format.
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=10) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings10_0_255 Parameter
      /// </summary>
      public static Par_ActorSettings10_0_255 Create()
      {
         Par_ActorSettings10_0_255 parameter = new Par_ActorSettings10_0_255();
         // Address 4449 is shared with the scene-number and 2-byte variants of actor 10; only one
         // of them can appear at a time because each requires a different group type, so the
         // shared cell never gets two editors.
         parameter.Initialize( 4449, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_Float_0_255", 10, 0, true, new Guid("51FA9417-B8C9-40A3-AF90-DC9525ADFE64") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings10_Lichtszenenummer

   /// <summary>
   ///
   /// Description: Par_ActorSettings10_Lichtszenenummer
   ///  Type      : float/1         Access     : RW               Address    : 4449                Byte offset: 0                       Bit offset: 0/8                      
   /// </summary>
   [Serializable]
   [ParameterAttribute("1056EA9F-EFEF-4B7E-A800-A9F35FD5C770", Conditional = true)]
   public class Par_ActorSettings10_Lichtszenenummer  : Parameter
   {

      /// <summary>
      /// The private constructor means the parameter can only be built through Create.
      /// </summary>
      private Par_ActorSettings10_Lichtszenenummer()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		// Group type 4 selects the scene-number format for actor 10. It is exclusive with types 2
		// and 3, which use the same address.
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=10) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings10_Lichtszenenummer Parameter
      /// </summary>
      public static Par_ActorSettings10_Lichtszenenummer Create()
      {
         Par_ActorSettings10_Lichtszenenummer parameter = new Par_ActorSettings10_Lichtszenenummer();
         // Only the value format "Var_FloatValue_1_32" and the Guid differ from the other actor-10
         // variants; the address, range and index are identical.
         parameter.Initialize( 4449, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_FloatValue_1_32", 10, 0, true, new Guid("1056EA9F-EFEF-4B7E-A800-A9F35FD5C770") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings10_2Byte

   /// <summary>
   ///
   /// Description: Par_ActorSettings10_2Byte
   ///  Type      : float/1         Access     : RW               Address    : 4449                Byte offset: 0                       Bit offset: 0/8                      
   /// </summary>
   [Serializable]
   [ParameterAttribute("C25ED554-29DC-41B7-BFA1-679200742F87", Conditional = true)]
   public class Par_ActorSettings10_2Byte  : Parameter
   {

      private Par_ActorSettings10_2Byte()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		// Group type 3 selects the 2-byte format for actor 10.
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=10) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings10_2Byte Parameter
      /// </summary>
      public static Par_ActorSettings10_2Byte Create()
      {
         Par_ActorSettings10_2Byte parameter = new Par_ActorSettings10_2Byte();
         // This entry uses the "Var_Float20_100" format at the same address 4449 as the other
         // actor-10 variants.
         parameter.Initialize( 4449, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_Float20_100", 10, 0, true, new Guid("C25ED554-29DC-41B7-BFA1-679200742F87") );
		return parameter;
      }
    #endregion

   }
   #endregion

   }
   #endregion

   #region Col_LightScene24

   /// <summary>
   /// Description: Col_LightScene24
   ///  Link      : 
   ///  Conditional  : true
   ///  Visible         : Page_General+Par_NumberOfLightScenes> 23
   ///  Applyeasy    : false
   ///  Live             : ,  Profile : ; 
   /// </summary>
   [Serializable]
   [ParameterAttribute("0299DFDF-37F3-4C19-A460-15DEDA3DBDE6", Conditional = true)]
   public partial class Col_LightScene24  : Parameter
   {

   /// <summary>
   /// The private constructor limits construction to Create, so callers obtain an instance only
   /// through the factory after checking CanCreate.
   /// </summary>
   private Col_LightScene24()
   {
   }

   #region CanCreate/Visible
   /// <summary>
   /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
   ///</summary>
   public static bool CanCreate()
   {
	// Scene 24 appears only when at least 24 light scenes are configured; with 23 or fewer the
	// column and every actor preset nested in it are not created.
	if (
	(ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >=24) 
	)
		{
		return true;
		}
	return false;
   }

   #endregion

   #region Factory Method

   /// <summary>
   /// The Factory Method to create a Col_LightScene24 Parameter
   /// </summary>
   public static Col_LightScene24 Create()
   {
	   Col_LightScene24 parameter = new Col_LightScene24();
	   // Unlike the actor presets, this entry uses a LOCAL address of 0 with no value range,
	   // because it holds only the scene's display name as a character array and has no device
	   // memory cell.
	   parameter.Initialize( 0, AddrAttribute.LOCAL, 118, 0, 0, 0, ParamType.CHAR_ARRAY,ResourceFactory.RManager.GetString("Text_Szene24"),
				"Var_String40", 24, 0, true, new Guid("0299DFDF-37F3-4C19-A460-15DEDA3DBDE6") );

	   //set StringValue Default Value
	   parameter.StringValue = ResourceFactory.RManager.GetString("Text_Szene24");
	   // Returning before the default is set would leave the scene name blank, so the StringValue
	   // assignment has to stay between Initialize and the return.
	   return parameter;
   }
   #endregion
   #region Par_ActorSettings1OnOff

   /// <summary>
   ///
   /// Description: Par_ActorSettings1OnOff
   ///  Type      : float/1         Access     : RW               Address    : 4604                Byte offset: 0                       Bit offset: 0/1                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("945FE48B-1208-431F-80E2-0A7D2DA875FB", Conditional = true)]
   public class Par_ActorSettings1OnOff  : Parameter
   {

      private Par_ActorSettings1OnOff()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		// Each actor n has one entry per group type: 0 on/off, 1 percent, 2 for 0 to 255, 3 for
		// 2-byte and 4 for scene number. Exactly one of them matches the current group type, so at
		// most one editor is shown per address.
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=1) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings1OnOff Parameter
      /// </summary>
      public static Par_ActorSettings1OnOff Create()
      {
         Par_ActorSettings1OnOff parameter = new Par_ActorSettings1OnOff();
         // In scene 24 the actor addresses step by 5: actor 1 is at 4604, actor 2 at 4609, actor 3
         // at 4614 and actor 4 at 4619. So actor n sits at 4599 + 5n; for example, actor 4 is at
         // 4599 + 20 = 4619.
         parameter.Initialize( 4604, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_ActorSettingsOnOff", 1, 0, true, new Guid("945FE48B-1208-431F-80E2-0A7D2DA875FB") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings1Percent

   /// <summary>
   ///
   /// Description: Par_ActorSettings1Percent
   ///  Type      : float/1         Access     : RW               Address    : 4604                Byte offset: 0                       Bit offset: 0/1                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("4433EE33-7FC1-4725-8FD7-45B868410AAE", Conditional = true)]
   public class Par_ActorSettings1Percent  : Parameter
   {

      private Par_ActorSettings1Percent()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=1) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings1Percent Parameter
      /// </summary>
      public static Par_ActorSettings1Percent Create()
      {
         Par_ActorSettings1Percent parameter = new Par_ActorSettings1Percent();
         // The percent variant shares address 4604 with the other four actor-1 variants; the two
         // are told apart only by the value format and the Guid.
         parameter.Initialize( 4604, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_ActorSettingsPercent", 1, 0, true, new Guid("4433EE33-7FC1-4725-8FD7-45B868410AAE") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings1_0_255

   /// <summary>
   ///
   /// Description: Par_ActorSettings1_0_255
   ///  Type      : float/1         Access     : RW               Address    : 4604                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("C5F819B7-52EC-4788-9520-862A1DC653D2", Conditional = true)]
   public class Par_ActorSettings1_0_255  : Parameter
   {

      private Par_ActorSettings1_0_255()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=1) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings1_0_255 Parameter
      /// </summary>
      public static Par_ActorSettings1_0_255 Create()
      {
         Par_ActorSettings1_0_255 parameter = new Par_ActorSettings1_0_255();
         // The 0 to 255 format matches the one used for actor 10 in scene 23, so both scenes
         // interpret the same group type the same way.
         parameter.Initialize( 4604, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_Float_0_255", 1, 0, true, new Guid("C5F819B7-52EC-4788-9520-862A1DC653D2") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings1_Lichtszenenummer

   /// <summary>
   ///
   /// Description: Par_ActorSettings1_Lichtszenenummer
   ///  Type      : float/1         Access     : RW               Address    : 4604                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("E2A007A3-DA45-4A76-9996-BC5502E83B6F", Conditional = true)]
   public class Par_ActorSettings1_Lichtszenenummer  : Parameter
   {

      private Par_ActorSettings1_Lichtszenenummer()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=1) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings1_Lichtszenenummer Parameter
      /// </summary>
      public static Par_ActorSettings1_Lichtszenenummer Create()
      {
         Par_ActorSettings1_Lichtszenenummer parameter = new Par_ActorSettings1_Lichtszenenummer();
         // The scene-number format, "Var_FloatValue_1_32", is chosen by group type 4.
         parameter.Initialize( 4604, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_FloatValue_1_32", 1, 0, true, new Guid("E2A007A3-DA45-4A76-9996-BC5502E83B6F") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings1_2Byte

   /// <summary>
   ///
   /// Description: Par_ActorSettings1_2Byte
   ///  Type      : float/1         Access     : RW               Address    : 4604                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("8A2FED44-C54B-4F81-9267-26B52341BB74", Conditional = true)]
   public class Par_ActorSettings1_2Byte  : Parameter
   {

      private Par_ActorSettings1_2Byte()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=1) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings1_2Byte Parameter
      /// </summary>
      public static Par_ActorSettings1_2Byte Create()
      {
         Par_ActorSettings1_2Byte parameter = new Par_ActorSettings1_2Byte();
         // The 2-byte format, "Var_Float20_100", is chosen by group type 3.
         parameter.Initialize( 4604, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_Float20_100", 1, 0, true, new Guid("8A2FED44-C54B-4F81-9267-26B52341BB74") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings2OnOff

   /// <summary>
   ///
   /// Description: Par_ActorSettings2OnOff
   ///  Type      : float/1         Access     : RW               Address    : 4609                Byte offset: 0                       Bit offset: 0/1                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("123EBF15-F750-4994-A4C4-5A29ED5CA7D3", Conditional = true)]
   public class Par_ActorSettings2OnOff  : Parameter
   {

      private Par_ActorSettings2OnOff()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		// Actor 2 appears only when at least 2 objects are configured, and its group type is read
		// from key 2.
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=2) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings2OnOff Parameter
      /// </summary>
      public static Par_ActorSettings2OnOff Create()
      {
         Par_ActorSettings2OnOff parameter = new Par_ActorSettings2OnOff();
         // Address 4609 is the actor-1 address 4604 plus 5, following the stride of 5 per actor.
         parameter.Initialize( 4609, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_ActorSettingsOnOff", 2, 0, true, new Guid("123EBF15-F750-4994-A4C4-5A29ED5CA7D3") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings2Percent

   /// <summary>
   ///
   /// Description: Par_ActorSettings2Percent
   ///  Type      : float/1         Access     : RW               Address    : 4609                Byte offset: 0                       Bit offset: 0/1                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("80B587B2-ED88-45DB-9A34-105102A0557A", Conditional = true)]
   public class Par_ActorSettings2Percent  : Parameter
   {

      private Par_ActorSettings2Percent()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=2) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings2Percent Parameter
      /// </summary>
      public static Par_ActorSettings2Percent Create()
      {
         Par_ActorSettings2Percent parameter = new Par_ActorSettings2Percent();
         parameter.Initialize( 4609, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_ActorSettingsPercent", 2, 0, true, new Guid("80B587B2-ED88-45DB-9A34-105102A0557A") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings2_0_255

   /// <summary>
   ///
   /// Description: Par_ActorSettings2_0_255
   ///  Type      : float/1         Access     : RW               Address    : 4609                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("AA82D651-0895-491F-A741-F3F539926653", Conditional = true)]
   public class Par_ActorSettings2_0_255  : Parameter
   {

      private Par_ActorSettings2_0_255()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=2) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings2_0_255 Parameter
      /// </summary>
      public static Par_ActorSettings2_0_255 Create()
      {
         Par_ActorSettings2_0_255 parameter = new Par_ActorSettings2_0_255();
         parameter.Initialize( 4609, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_Float_0_255", 2, 0, true, new Guid("AA82D651-0895-491F-A741-F3F539926653") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings2_Lichtszenenummer

   /// <summary>
   ///
   /// Description: Par_ActorSettings2_Lichtszenenummer
   ///  Type      : float/1         Access     : RW               Address    : 4609                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("A187A2D1-6A99-4815-A542-BCC88484BD0B", Conditional = true)]
   public class Par_ActorSettings2_Lichtszenenummer  : Parameter
   {

      private Par_ActorSettings2_Lichtszenenummer()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=2) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings2_Lichtszenenummer Parameter
      /// </summary>
      public static Par_ActorSettings2_Lichtszenenummer Create()
      {
         Par_ActorSettings2_Lichtszenenummer parameter = new Par_ActorSettings2_Lichtszenenummer();
         parameter.Initialize( 4609, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_FloatValue_1_32", 2, 0, true, new Guid("A187A2D1-6A99-4815-A542-BCC88484BD0B") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings2_2Byte

   /// <summary>
   ///
   /// Description: Par_ActorSettings2_2Byte
   ///  Type      : float/1         Access     : RW               Address    : 4609                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("38A01D60-FA39-46E1-BB94-8C01B895802A", Conditional = true)]
   public class Par_ActorSettings2_2Byte  : Parameter
   {

      private Par_ActorSettings2_2Byte()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=2) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings2_2Byte Parameter
      /// </summary>
      public static Par_ActorSettings2_2Byte Create()
      {
         Par_ActorSettings2_2Byte parameter = new Par_ActorSettings2_2Byte();
         parameter.Initialize( 4609, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_Float20_100", 2, 0, true, new Guid("38A01D60-FA39-46E1-BB94-8C01B895802A") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings3OnOff

   /// <summary>
   ///
   /// Description: Par_ActorSettings3OnOff
   ///  Type      : float/1         Access     : RW               Address    : 4614                Byte offset: 0                       Bit offset: 0/1                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("F72481DF-6799-4D51-BF96-77550DC3A1B1", Conditional = true)]
   public class Par_ActorSettings3OnOff  : Parameter
   {

      private Par_ActorSettings3OnOff()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=3) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings3OnOff Parameter
      /// </summary>
      public static Par_ActorSettings3OnOff Create()
      {
         Par_ActorSettings3OnOff parameter = new Par_ActorSettings3OnOff();
         // Actor 3 is at 4614, which is 4604 + 2 × 5.
         parameter.Initialize( 4614, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_ActorSettingsOnOff", 3, 0, true, new Guid("F72481DF-6799-4D51-BF96-77550DC3A1B1") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings3Percent

   /// <summary>
   ///
   /// Description: Par_ActorSettings3Percent
   ///  Type      : float/1         Access     : RW               Address    : 4614                Byte offset: 0                       Bit offset: 0/1                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("B460D7C3-CFCD-4E68-A3E3-6B2F59A0298E", Conditional = true)]
   public class Par_ActorSettings3Percent  : Parameter
   {

      private Par_ActorSettings3Percent()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=3) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings3Percent Parameter
      /// </summary>
      public static Par_ActorSettings3Percent Create()
      {
         Par_ActorSettings3Percent parameter = new Par_ActorSettings3Percent();
         parameter.Initialize( 4614, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_ActorSettingsPercent", 3, 0, true, new Guid("B460D7C3-CFCD-4E68-A3E3-6B2F59A0298E") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings3_0_255

   /// <summary>
   ///
   /// Description: Par_ActorSettings3_0_255
   ///  Type      : float/1         Access     : RW               Address    : 4614                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("B2A700F2-46B0-4E17-A2B0-60731127E871", Conditional = true)]
   public class Par_ActorSettings3_0_255  : Parameter
   {

      private Par_ActorSettings3_0_255()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=3) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings3_0_255 Parameter
      /// </summary>
      public static Par_ActorSettings3_0_255 Create()
      {
         Par_ActorSettings3_0_255 parameter = new Par_ActorSettings3_0_255();
         parameter.Initialize( 4614, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_Float_0_255", 3, 0, true, new Guid("B2A700F2-46B0-4E17-A2B0-60731127E871") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings3_Lichtszenenummer

   /// <summary>
   ///
   /// Description: Par_ActorSettings3_Lichtszenenummer
   ///  Type      : float/1         Access     : RW               Address    : 4614                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("BD6C1DDF-6D7E-4123-9935-CEA0A006A653", Conditional = true)]
   public class Par_ActorSettings3_Lichtszenenummer  : Parameter
   {

      private Par_ActorSettings3_Lichtszenenummer()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=3) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings3_Lichtszenenummer Parameter
      /// </summary>
      public static Par_ActorSettings3_Lichtszenenummer Create()
      {
         Par_ActorSettings3_Lichtszenenummer parameter = new Par_ActorSettings3_Lichtszenenummer();
         parameter.Initialize( 4614, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_FloatValue_1_32", 3, 0, true, new Guid("BD6C1DDF-6D7E-4123-9935-CEA0A006A653") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings3_2Byte

   /// <summary>
   ///
   /// Description: Par_ActorSettings3_2Byte
   ///  Type      : float/1         Access     : RW               Address    : 4614                Byte offset: 0                       Bit offset: 0/8                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("4D4B39B7-A013-4B5E-8B1A-EF312D1F9978", Conditional = true)]
   public class Par_ActorSettings3_2Byte  : Parameter
   {

      private Par_ActorSettings3_2Byte()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=3) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings3_2Byte Parameter
      /// </summary>
      public static Par_ActorSettings3_2Byte Create()
      {
         Par_ActorSettings3_2Byte parameter = new Par_ActorSettings3_2Byte();
         parameter.Initialize( 4614, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_Float20_100", 3, 0, true, new Guid("4D4B39B7-A013-4B5E-8B1A-EF312D1F9978") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings4OnOff

   /// <summary>
   ///
   /// Description: Par_ActorSettings4OnOff
   ///  Type      : float/1         Access     : RW               Address    : 4619                Byte offset: 0                       Bit offset: 0/1                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("FF47C774-2ECC-4738-BFAB-BCC801666208", Conditional = true)]
   public class Par_ActorSettings4OnOff  : Parameter
   {

      private Par_ActorSettings4OnOff()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		// Actor 4 needs an object count of at least 4; type 0 selects the on/off format.
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=4) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings4OnOff Parameter
      /// </summary>
      public static Par_ActorSettings4OnOff Create()
      {
         Par_ActorSettings4OnOff parameter = new Par_ActorSettings4OnOff();
         // Actor 4 is at 4619, which is 4604 + 3 × 5.
         parameter.Initialize( 4619, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_ActorSettingsOnOff", 4, 0, true, new Guid("FF47C774-2ECC-4738-BFAB-BCC801666208") );
		return parameter;
      }
    #endregion

   }
   #endregion

   #region Par_ActorSettings4Percent

   /// <summary>
   ///
   /// Description: Par_ActorSettings4Percent
   ///  Type      : float/1         Access     : RW               Address    : 4619                Byte offset: 0                       Bit offset: 0/1                      
   ///  Readonly         : false                  Default    : 
   /// </summary>
   [Serializable]
   [ParameterAttribute("7797C987-A2E9-4275-B153-084223CD8E59", Conditional = true)]
   public class Par_ActorSettings4Percent  : Parameter
   {

      private Par_ActorSettings4Percent()
      {
      }

	  #region Visible/CanCreate
      /// <summary>
      /// The CanCreate method, returns a Parameter visible or unvisible in the ProductStructure.
      ///</summary>
      public static bool CanCreate()
      {
		if (
		(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=4) &&
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1) 
		)
            {
            return true;
            }
        return false;
      }

      #endregion

      #region Factory Method

      /// <summary>
      /// The Factory Method to create a Par_ActorSettings4Percent Parameter
      /// </summary>
      public static Par_ActorSettings4Percent Create()
      {
         Par_ActorSettings4Percent parameter = new Par_ActorSettings4Percent();
         // In the percent variant, index 4 and address 4619 must stay paired with the group-type
         // key Par_ActorGroupType4.
         parameter.Initialize( 4619, AddrAttribute.DDP, 5, 1099511627775L, 0, 1099511627775L, ParamType.NUMERIC,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                "Var_ActorSettingsPercent", 4, 0, true, new Guid("7797C987-A2E9-4275-B153-084223CD8E59") );
		return parameter;
      }
    #endregion

   }
   #endregion

   }
   #endregion

   }
   #endregion
   }

   #endregion

}
