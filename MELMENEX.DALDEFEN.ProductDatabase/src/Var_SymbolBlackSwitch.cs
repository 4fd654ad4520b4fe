namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.Collections;
	using MELMENEX.pp.ProductData;

	#region Var_SymbolBlackSwitch class

	/// <summary>
	/// Binary symbols containing switches
	/// </summary>
	/// <remarks>This class is auto-generated.  Do not edit.</remarks>
	[Serializable]
	[VariableAttribute("8F0088DB-547F-4787-8753-C6F67FC33192")]
	public class Var_SymbolBlackSwitch : Variable_Bitmap
	{
		private Var_SymbolBlackSwitch()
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

					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 188 ] );
				this.IndexMap.Add( ++imageIndex, 188 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 192 ] );
				this.IndexMap.Add( ++imageIndex, 192 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 193 ] );
				this.IndexMap.Add( ++imageIndex, 193 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 194 ] );
				this.IndexMap.Add( ++imageIndex, 194 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 195 ] );
				this.IndexMap.Add( ++imageIndex, 195 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 196 ] );
				this.IndexMap.Add( ++imageIndex, 196 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 197 ] );
				this.IndexMap.Add( ++imageIndex, 197 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 198 ] );
				this.IndexMap.Add( ++imageIndex, 198 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 199 ] );
				this.IndexMap.Add( ++imageIndex, 199 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 200 ] );
				this.IndexMap.Add( ++imageIndex, 200 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 203 ] );
				this.IndexMap.Add( ++imageIndex, 203 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 204 ] );
				this.IndexMap.Add( ++imageIndex, 204 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 213 ] );
				this.IndexMap.Add( ++imageIndex, 213 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 214 ] );
				this.IndexMap.Add( ++imageIndex, 214 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 216 ] );
				this.IndexMap.Add( ++imageIndex, 216 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 217 ] );
				this.IndexMap.Add( ++imageIndex, 217 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 219 ] );
				this.IndexMap.Add( ++imageIndex, 219 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 249 ] );
				this.IndexMap.Add( ++imageIndex, 249 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 251 ] );
				this.IndexMap.Add( ++imageIndex, 251 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 252 ] );
				this.IndexMap.Add( ++imageIndex, 252 );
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
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 262 ] );
				this.IndexMap.Add( ++imageIndex, 262 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 266 ] );
				this.IndexMap.Add( ++imageIndex, 266 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 267 ] );
				this.IndexMap.Add( ++imageIndex, 267 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 268 ] );
				this.IndexMap.Add( ++imageIndex, 268 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 269 ] );
				this.IndexMap.Add( ++imageIndex, 269 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 270 ] );
				this.IndexMap.Add( ++imageIndex, 270 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 271 ] );
				this.IndexMap.Add( ++imageIndex, 271 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 272 ] );
				this.IndexMap.Add( ++imageIndex, 272 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 275 ] );
				this.IndexMap.Add( ++imageIndex, 275 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 276 ] );
				this.IndexMap.Add( ++imageIndex, 276 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 277 ] );
				this.IndexMap.Add( ++imageIndex, 277 );
					this.imageList.Add( GlobalMDSSymbolList.PreviewSymbols[ 278 ] );
				this.IndexMap.Add( ++imageIndex, 278 );

				return this.imageList;
			}
		}

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		/// <returns>A new instance.</returns>
		public static Var_SymbolBlackSwitch Create()
		{
			Var_SymbolBlackSwitch newVariable = new Var_SymbolBlackSwitch();
			newVariable.Initialize( newVariable.ImageList, new Guid( "8F0088DB-547F-4787-8753-C6F67FC33192" ) );
			return newVariable;
		}
	}

	#endregion
}
