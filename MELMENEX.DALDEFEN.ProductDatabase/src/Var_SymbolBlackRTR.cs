namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.Collections;
	using MELMENEX.pp.ProductData;

	#region Var_SymbolBlackRTR class

	/// <summary>
	/// Binary symbols containing RTR's
	/// </summary>
	/// <remarks>This class is auto-generated.  Do not edit.</remarks>
	[Serializable]
	[VariableAttribute("F234A882-EF56-4FAC-BAC1-E4D7A7F3AE46")]
	public class Var_SymbolBlackRTR : Variable_Bitmap
	{
		private Var_SymbolBlackRTR()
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

					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 208 ] );
				this.IndexMap.Add( ++imageIndex, 208 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 209 ] );
				this.IndexMap.Add( ++imageIndex, 209 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 215 ] );
				this.IndexMap.Add( ++imageIndex, 215 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 218 ] );
				this.IndexMap.Add( ++imageIndex, 218 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 245 ] );
				this.IndexMap.Add( ++imageIndex, 245 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 250 ] );
				this.IndexMap.Add( ++imageIndex, 250 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 253 ] );
				this.IndexMap.Add( ++imageIndex, 253 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 274 ] );
				this.IndexMap.Add( ++imageIndex, 274 );

				return this.imageList;
			}
		}

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		/// <returns>A new instance.</returns>
		public static Var_SymbolBlackRTR Create()
		{
			Var_SymbolBlackRTR newVariable = new Var_SymbolBlackRTR();
			newVariable.Initialize( newVariable.ImageList, new Guid( "F234A882-EF56-4FAC-BAC1-E4D7A7F3AE46" ) );
			return newVariable;
		}
	}

	#endregion
}
