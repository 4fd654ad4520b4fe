namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.Collections;
	using MELMENEX.pp.ProductData;

	#region Var_SymbolBlackSprung class

	/// <summary>
	/// Binary symbols containing sprung
	/// </summary>
	/// <remarks>This class is auto-generated.  Do not edit.</remarks>
	[Serializable]
	[VariableAttribute("5D20E783-0F05-415C-B3DE-0E6248A6B128")]
	public class Var_SymbolBlackSprung : Variable_Bitmap
	{
		private Var_SymbolBlackSprung()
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

					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 254 ] );
				this.IndexMap.Add( ++imageIndex, 254 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 255 ] );
				this.IndexMap.Add( ++imageIndex, 255 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 256 ] );
				this.IndexMap.Add( ++imageIndex, 256 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 257 ] );
				this.IndexMap.Add( ++imageIndex, 257 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 258 ] );
				this.IndexMap.Add( ++imageIndex, 258 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 259 ] );
				this.IndexMap.Add( ++imageIndex, 259 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 260 ] );
				this.IndexMap.Add( ++imageIndex, 260 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 261 ] );
				this.IndexMap.Add( ++imageIndex, 261 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 273 ] );
				this.IndexMap.Add( ++imageIndex, 273 );

				return this.imageList;
			}
		}

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		/// <returns>A new instance.</returns>
		public static Var_SymbolBlackSprung Create()
		{
			Var_SymbolBlackSprung newVariable = new Var_SymbolBlackSprung();
			newVariable.Initialize( newVariable.ImageList, new Guid( "5D20E783-0F05-415C-B3DE-0E6248A6B128" ) );
			return newVariable;
		}
	}

	#endregion
}
