using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;


namespace MELMENEX.DALDEFEN.ProductDatabase
{
		#region Application: Light Scene Actor
		public partial class App_LightSceneActor: Application
		{
			#region Parameter: Matrix: LightScene
			public partial class Matrix_LightScene: Parameter
			{
				#region Column: ColumnN/A
				public partial class Col_LightScene15: Parameter
				{
					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Preset for actor group 9 when that group's actor type is 4. The GUID here
					/// must match the one passed to Initialize in Create, because the attribute and
					/// the created instance name the same parameter.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("10C56FB2-89FF-42E4-8B24-873E9A9281A1", Conditional=true)]
					public class Par_ActorSettings9_Lichtszenenummer: Parameter
					{
						/// <summary>
						/// The constructor is private, so instances come only from Create. Callers
						/// are expected to check CanCreate first.
						/// </summary>
						private Par_ActorSettings9_Lichtszenenummer()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Two conditions must both hold. The object count must reach this
						   // group's number, so with 8 objects group 9 is never offered. Group 9's
						   // actor type must also be 4. The count is read from GlobalList and the
						   // type from List, so the two lookups use different tables.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Group 9 presets all use address 2844. Because the type checks use the
						/// distinct values 0 to 4, at most one of them passes CanCreate for a given
						/// type. That keeps the shared address from being claimed twice.
						/// </summary>
						public static Par_ActorSettings9_Lichtszenenummer Create()
						{
							Par_ActorSettings9_Lichtszenenummer parameter = new Par_ActorSettings9_Lichtszenenummer();
							// The ninth-from-last argument names the value type, and the argument
							// after it, 9, is the group index. Keep that index equal to the group
							// in the class name and in CanCreate.
							parameter.Initialize((uint)2844, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 9, 0, true, new System.Guid(@"10C56FB2-89FF-42E4-8B24-873E9A9281A1"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Two-byte preset for group 9, offered when the actor type is 3. It shares
					/// address 2844 with the other group 9 presets.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("BA64EE22-DCB1-47EF-8EE7-E4D13D6A8DF3", Conditional=true)]
					public class Par_ActorSettings9_2Byte: Parameter
					{
						private Par_ActorSettings9_2Byte()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Same object-count threshold as the other group 9 presets. Only the
						   // type value, 3, differs.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Differs from the scene-number preset only in value type and GUID, so the
						/// two stay interchangeable at the same address.
						/// </summary>
						public static Par_ActorSettings9_2Byte Create()
						{
							Par_ActorSettings9_2Byte parameter = new Par_ActorSettings9_2Byte();
							parameter.Initialize((uint)2844, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float20_100", 9, 0, true, new System.Guid(@"BA64EE22-DCB1-47EF-8EE7-E4D13D6A8DF3"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// First preset of group 10: on/off, offered when the actor type is 0.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("6C20DE6D-06FE-4B21-9417-198B72F6026D", Conditional=true)]
					public class Par_ActorSettings10OnOff: Parameter
					{
						private Par_ActorSettings10OnOff()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // At least 10 objects are needed. Group N is offered only once the
						   // object count is N or more.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Group 10 presets use address 2849, which is 5 above group 9's 2844. The
						/// step of 5 between groups matches the 5 passed as the third argument.
						/// </summary>
						public static Par_ActorSettings10OnOff Create()
						{
							Par_ActorSettings10OnOff parameter = new Par_ActorSettings10OnOff();
							// The group index 10 here must match the class name and the type key
							// Par_ActorGroupType10.
							parameter.Initialize((uint)2849, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 10, 0, true, new System.Guid(@"6C20DE6D-06FE-4B21-9417-198B72F6026D"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Percent preset for group 10, offered when the actor type is 1.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("E1582BAE-8B76-47A6-BEA6-06CB1F6CE40C", Conditional=true)]
					public class Par_ActorSettings10Percent: Parameter
					{
						private Par_ActorSettings10Percent()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // The type value 1 separates this preset from the on/off, 0 to 255,
						   // two-byte and scene-number presets of the same group.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at the same address as the other group 10 presets, with value type
						/// Var_ActorSettingsPercent.
						/// </summary>
						public static Par_ActorSettings10Percent Create()
						{
							Par_ActorSettings10Percent parameter = new Par_ActorSettings10Percent();
							parameter.Initialize((uint)2849, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 10, 0, true, new System.Guid(@"E1582BAE-8B76-47A6-BEA6-06CB1F6CE40C"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// 0 to 255 preset for group 10, offered when the actor type is 2.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("79815261-3831-4BB4-97FD-2A732367265B", Conditional=true)]
					public class Par_ActorSettings10_0_255: Parameter
					{
						private Par_ActorSettings10_0_255()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 2 belongs to the 0 to 255 preset in every group shown.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at 2849 like its siblings. Only the value type and GUID change.
						/// </summary>
						public static Par_ActorSettings10_0_255 Create()
						{
							Par_ActorSettings10_0_255 parameter = new Par_ActorSettings10_0_255();
							parameter.Initialize((uint)2849, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float_0_255", 10, 0, true, new System.Guid(@"79815261-3831-4BB4-97FD-2A732367265B"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Scene-number preset for group 10, offered when the actor type is 4.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("9103B1A0-D5BF-4980-941A-D15EE5ECB80D", Conditional=true)]
					public class Par_ActorSettings10_Lichtszenenummer: Parameter
					{
						private Par_ActorSettings10_Lichtszenenummer()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 4 maps to the scene-number preset in every group shown.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// The value type Var_FloatValue_1_32 is shared with the group 9
						/// scene-number preset.
						/// </summary>
						public static Par_ActorSettings10_Lichtszenenummer Create()
						{
							Par_ActorSettings10_Lichtszenenummer parameter = new Par_ActorSettings10_Lichtszenenummer();
							parameter.Initialize((uint)2849, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 10, 0, true, new System.Guid(@"9103B1A0-D5BF-4980-941A-D15EE5ECB80D"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Two-byte preset for group 10, offered when the actor type is 3.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("3036E999-3485-4AC5-94CD-A6E73F96BB0A", Conditional=true)]
					public class Par_ActorSettings10_2Byte: Parameter
					{
						private Par_ActorSettings10_2Byte()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 3 maps to the two-byte preset in every group shown.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// The value type Var_Float20_100 is the same one used by every two-byte
						/// preset here.
						/// </summary>
						public static Par_ActorSettings10_2Byte Create()
						{
							Par_ActorSettings10_2Byte parameter = new Par_ActorSettings10_2Byte();
							parameter.Initialize((uint)2849, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float20_100", 10, 0, true, new System.Guid(@"3036E999-3485-4AC5-94CD-A6E73F96BB0A"));
							return parameter;
						}
					}
					#endregion
				}

				#endregion

				#region Column: ColumnN/A
				[System.Serializable]
				[ParameterAttribute("AA144004-BFBD-4564-9757-02DD625932FD", Conditional=true)]
				public partial class Col_LightScene16: Parameter
				{
					/// <summary>
					/// The constructor is private, so this column is created only through Create.
					/// </summary>
					private Col_LightScene16()
					{
					}

    				/// <summary>
        			/// Object Conditional Attribute:
        			/// Parameter can be created if the conditions for the conditional flag are valid
        			/// </summary>
        			/// <returns>False if the Parameter is not allowed to be created</returns>
					public static bool CanCreate()
					{
						// The whole scene-16 column appears only when at least 16 light scenes are
						// configured. With 15 it is not created, and its nested presets go with
						// it.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 16)
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// The column uses address 0 and OverlappingAreaElement, unlike the
					/// DynamicElement presets inside it. The third argument is 118 here and the
					/// value type is Var_String40.
					/// </summary>
					public static Col_LightScene16 Create()
					{
						Col_LightScene16 parameter = new Col_LightScene16();
						// The label text and the index 16 tie this column to scene 16.
						parameter.Initialize((uint)0, AddrAttribute.OverlappingAreaElement, 118, 0, (byte)0, 0, ParamType.String, ResourceFactory.RManager.GetString("Text_Szene16"), @"Var_String40", 16, 0, true, new System.Guid(@"AA144004-BFBD-4564-9757-02DD625932FD"));
						// The default string is set after Initialize and taken from the same
						// resource key as the label, so a new column starts out showing its own
						// name.
						parameter.StringValue = ResourceFactory.RManager.GetString("Text_Szene16");
						return parameter;
					}
					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Scene 16 restarts at group 1. Group 1 on/off is offered when the actor type
					/// is 0.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("B173B896-1653-4C30-BA1E-DB89982D2313", Conditional=true)]
					public class Par_ActorSettings1OnOff: Parameter
					{
						private Par_ActorSettings1OnOff()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // A threshold of 1 means group 1 is offered as soon as one object
						   // exists. With 0 objects no group 1 preset is created.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Group 1 presets in scene 16 use address 3004. From there each group adds
						/// 5, so group 2 uses 3009 and group 3 uses 3014.
						/// </summary>
						public static Par_ActorSettings1OnOff Create()
						{
							Par_ActorSettings1OnOff parameter = new Par_ActorSettings1OnOff();
							// The index 1 must match the group number in Par_ActorGroupType1.
							parameter.Initialize((uint)3004, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 1, 0, true, new System.Guid(@"B173B896-1653-4C30-BA1E-DB89982D2313"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Percent preset for group 1, offered when the actor type is 1.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("4504B8BC-74EB-43A5-B98D-D1D5FFF1CF92", Conditional=true)]
					public class Par_ActorSettings1Percent: Parameter
					{
						private Par_ActorSettings1Percent()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // The same object threshold as group 1 on/off. Only the type value
						   // differs.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Shares address 3004 with the other group 1 presets.
						/// </summary>
						public static Par_ActorSettings1Percent Create()
						{
							Par_ActorSettings1Percent parameter = new Par_ActorSettings1Percent();
							parameter.Initialize((uint)3004, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 1, 0, true, new System.Guid(@"4504B8BC-74EB-43A5-B98D-D1D5FFF1CF92"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// 0 to 255 preset for group 1, offered when the actor type is 2.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("661992AF-FA84-4C1C-961C-F24F21FF6D9A", Conditional=true)]
					public class Par_ActorSettings1_0_255: Parameter
					{
						private Par_ActorSettings1_0_255()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 2 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at 3004 with value type Var_Float_0_255.
						/// </summary>
						public static Par_ActorSettings1_0_255 Create()
						{
							Par_ActorSettings1_0_255 parameter = new Par_ActorSettings1_0_255();
							parameter.Initialize((uint)3004, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float_0_255", 1, 0, true, new System.Guid(@"661992AF-FA84-4C1C-961C-F24F21FF6D9A"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Scene-number preset for group 1, offered when the actor type is 4.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("F7EBB69B-6250-43BA-B60E-ADE849A2782A", Conditional=true)]
					public class Par_ActorSettings1_Lichtszenenummer: Parameter
					{
						private Par_ActorSettings1_Lichtszenenummer()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 4 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at 3004 with value type Var_FloatValue_1_32.
						/// </summary>
						public static Par_ActorSettings1_Lichtszenenummer Create()
						{
							Par_ActorSettings1_Lichtszenenummer parameter = new Par_ActorSettings1_Lichtszenenummer();
							parameter.Initialize((uint)3004, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 1, 0, true, new System.Guid(@"F7EBB69B-6250-43BA-B60E-ADE849A2782A"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Two-byte preset for group 1, offered when the actor type is 3.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("8AE10AE9-1D94-4D21-B98D-D4E82F3C344D", Conditional=true)]
					public class Par_ActorSettings1_2Byte: Parameter
					{
						private Par_ActorSettings1_2Byte()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 3 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at 3004 with value type Var_Float20_100.
						/// </summary>
						public static Par_ActorSettings1_2Byte Create()
						{
							Par_ActorSettings1_2Byte parameter = new Par_ActorSettings1_2Byte();
							parameter.Initialize((uint)3004, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float20_100", 1, 0, true, new System.Guid(@"8AE10AE9-1D94-4D21-B98D-D4E82F3C344D"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Group 2 on/off, offered when the actor type is 0.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("3F33DFB6-EC29-40AA-91AD-82307D424D49", Conditional=true)]
					public class Par_ActorSettings2OnOff: Parameter
					{
						private Par_ActorSettings2OnOff()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // At least 2 objects are needed before any group 2 preset appears.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Group 2 presets use 3009, which is 3004 plus 5.
						/// </summary>
						public static Par_ActorSettings2OnOff Create()
						{
							Par_ActorSettings2OnOff parameter = new Par_ActorSettings2OnOff();
							parameter.Initialize((uint)3009, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 2, 0, true, new System.Guid(@"3F33DFB6-EC29-40AA-91AD-82307D424D49"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Percent preset for group 2, offered when the actor type is 1.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("BCECE0FC-8A3A-4E67-B304-0AA5C7A69312", Conditional=true)]
					public class Par_ActorSettings2Percent: Parameter
					{
						private Par_ActorSettings2Percent()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 1 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Shares address 3009 with the other group 2 presets.
						/// </summary>
						public static Par_ActorSettings2Percent Create()
						{
							Par_ActorSettings2Percent parameter = new Par_ActorSettings2Percent();
							parameter.Initialize((uint)3009, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 2, 0, true, new System.Guid(@"BCECE0FC-8A3A-4E67-B304-0AA5C7A69312"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// 0 to 255 preset for group 2, offered when the actor type is 2.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("941D946E-84C8-48AC-9614-493F146B9B5F", Conditional=true)]
					public class Par_ActorSettings2_0_255: Parameter
					{
						private Par_ActorSettings2_0_255()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 2 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at 3009 with value type Var_Float_0_255.
						/// </summary>
						public static Par_ActorSettings2_0_255 Create()
						{
							Par_ActorSettings2_0_255 parameter = new Par_ActorSettings2_0_255();
							parameter.Initialize((uint)3009, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float_0_255", 2, 0, true, new System.Guid(@"941D946E-84C8-48AC-9614-493F146B9B5F"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Scene-number preset for group 2, offered when the actor type is 4.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("1232FA87-B472-468B-A76B-092CC09BC0CB", Conditional=true)]
					public class Par_ActorSettings2_Lichtszenenummer: Parameter
					{
						private Par_ActorSettings2_Lichtszenenummer()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 4 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at 3009 with value type Var_FloatValue_1_32.
						/// </summary>
						public static Par_ActorSettings2_Lichtszenenummer Create()
						{
							Par_ActorSettings2_Lichtszenenummer parameter = new Par_ActorSettings2_Lichtszenenummer();
							parameter.Initialize((uint)3009, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 2, 0, true, new System.Guid(@"1232FA87-B472-468B-A76B-092CC09BC0CB"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Two-byte preset for group 2, offered when the actor type is 3.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("37D852B2-A3A0-4020-9E7A-EFC3BF3D40AD", Conditional=true)]
					public class Par_ActorSettings2_2Byte: Parameter
					{
						private Par_ActorSettings2_2Byte()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 3 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at 3009 with value type Var_Float20_100.
						/// </summary>
						public static Par_ActorSettings2_2Byte Create()
						{
							Par_ActorSettings2_2Byte parameter = new Par_ActorSettings2_2Byte();
							parameter.Initialize((uint)3009, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float20_100", 2, 0, true, new System.Guid(@"37D852B2-A3A0-4020-9E7A-EFC3BF3D40AD"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Group 3 on/off, offered when the actor type is 0.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("C46518B3-EE8C-4006-BF55-27F51285B8D6", Conditional=true)]
					public class Par_ActorSettings3OnOff: Parameter
					{
						private Par_ActorSettings3OnOff()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // At least 3 objects are needed before any group 3 preset appears.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Group 3 presets use 3014, which is 3009 plus 5.
						/// </summary>
						public static Par_ActorSettings3OnOff Create()
						{
							Par_ActorSettings3OnOff parameter = new Par_ActorSettings3OnOff();
							parameter.Initialize((uint)3014, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 3, 0, true, new System.Guid(@"C46518B3-EE8C-4006-BF55-27F51285B8D6"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// Percent preset for group 3, offered when the actor type is 1.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("9D82D7FE-F09C-4C26-A19F-294F7228B0F3", Conditional=true)]
					public class Par_ActorSettings3Percent: Parameter
					{
						private Par_ActorSettings3Percent()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 1 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Shares address 3014 with the other group 3 presets.
						/// </summary>
						public static Par_ActorSettings3Percent Create()
						{
							Par_ActorSettings3Percent parameter = new Par_ActorSettings3Percent();
							parameter.Initialize((uint)3014, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 3, 0, true, new System.Guid(@"9D82D7FE-F09C-4C26-A19F-294F7228B0F3"));
							return parameter;
						}
					}
					#endregion

					#region Parameter: ActorSettingsCap
					/// <summary>
					/// 0 to 255 preset for group 3, offered when the actor type is 2.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("414519CB-6DB4-4BA7-8E4B-0C7029024A9C", Conditional=true)]
					public class Par_ActorSettings3_0_255: Parameter
					{
						private Par_ActorSettings3_0_255()
						{
						}

    				   /// <summary>
        			   ///  Parameter can be created if the conditions for the conditional flag are valid
        			   /// </summary>
        			   /// <returns>False if the Parameter is not allowed to be created</returns>
					   public static bool CanCreate()
					   {
						   // Type value 2 selects this preset.
						   if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3
							   && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
						   {
							   return true;
						   }
						   return false;
					   }

						/// <summary>
						/// Built at 3014 with value type Var_Float_0_255.
						/// </summary>
						public static Par_ActorSettings3_0_255 Create()
						{
							Par_ActorSettings3_0_255 parameter = new Par_ActorSettings3_0_255();
							parameter.Initialize((uint)3014, AddrAttribute.DynamicElement, 5, 1099511627775, (byte)0, 1099511627775, ParamType.ProfibusAddress, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float_0_255", 3, 0, true, new System.Guid(@"414519CB-6DB4-4BA7-8E4B-0C7029024A9C"));
							return parameter;
						}
					}
					#endregion
				}

				#endregion
			}

			#endregion
		}

		#endregion

		#region  The end
	#endregion
}
