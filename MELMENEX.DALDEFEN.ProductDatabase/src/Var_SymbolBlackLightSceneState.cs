namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.Collections;
	using MELMENEX.pp.ProductData;

	#region Var_SymbolBlackLightSceneState class

	/// <summary>
	/// Binary symbols containing lighting scene states
	/// </summary>
	/// <remarks>This class is auto-generated.  Do not edit.</remarks>
	[Serializable]
	[VariableAttribute("E17C9E2B-8973-4180-B878-3099565943D7")]
	public class Var_SymbolBlackLightSceneState : Variable_Bitmap
	{
		private Var_SymbolBlackLightSceneState()
		{
		}

		/// <summary>
		/// Returns the list of images associated with this variable.
		/// </summary>
		/// <remarks>This property is overridden in the derived classes.</remarks>
		public override ArrayList ImageList
		{
			get
			{
				if( this.imageList != null )
				{
					return this.imageList;
				}

				int imageIndex = -1;
				this.imageList = new ArrayList();

					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 220 ] );
				this.IndexMap.Add( ++imageIndex, 220 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 221 ] );
				this.IndexMap.Add( ++imageIndex, 221 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 222 ] );
				this.IndexMap.Add( ++imageIndex, 222 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 223 ] );
				this.IndexMap.Add( ++imageIndex, 223 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 224 ] );
				this.IndexMap.Add( ++imageIndex, 224 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 225 ] );
				this.IndexMap.Add( ++imageIndex, 225 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 226 ] );
				this.IndexMap.Add( ++imageIndex, 226 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 227 ] );
				this.IndexMap.Add( ++imageIndex, 227 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 228 ] );
				this.IndexMap.Add( ++imageIndex, 228 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 229 ] );
				this.IndexMap.Add( ++imageIndex, 229 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 230 ] );
				this.IndexMap.Add( ++imageIndex, 230 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 231 ] );
				this.IndexMap.Add( ++imageIndex, 231 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 232 ] );
				this.IndexMap.Add( ++imageIndex, 232 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 233 ] );
				this.IndexMap.Add( ++imageIndex, 233 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 234 ] );
				this.IndexMap.Add( ++imageIndex, 234 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 235 ] );
				this.IndexMap.Add( ++imageIndex, 235 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 236 ] );
				this.IndexMap.Add( ++imageIndex, 236 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 237 ] );
				this.IndexMap.Add( ++imageIndex, 237 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 238 ] );
				this.IndexMap.Add( ++imageIndex, 238 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 239 ] );
				this.IndexMap.Add( ++imageIndex, 239 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 240 ] );
				this.IndexMap.Add( ++imageIndex, 240 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 241 ] );
				this.IndexMap.Add( ++imageIndex, 241 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 242 ] );
				this.IndexMap.Add( ++imageIndex, 242 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 243 ] );
				this.IndexMap.Add( ++imageIndex, 243 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 244 ] );
				this.IndexMap.Add( ++imageIndex, 244 );

				return this.imageList;
			}
		}

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		/// <returns>A new instance.</returns>
		public static Var_SymbolBlackLightSceneState Create()
		{
			Var_SymbolBlackLightSceneState newVariable = new Var_SymbolBlackLightSceneState();
			newVariable.Initialize( newVariable.ImageList, new Guid( "E17C9E2B-8973-4180-B878-3099565943D7" ) );
			return newVariable;
		}
	}

	#endregion
}
