using System;

namespace Cyteza.EibnetIp.Types {

  /// <summary>
  /// Default exception class of this EibnetIP library.
  /// </summary>
  public class CytezaIpException : Exception { 
    #region  Constructors and Destructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public CytezaIpException() { }

    /// <summary>
    /// Constructors that initializes the exception's message.
    /// </summary>
    /// <param name="message">Exception message.</param>
    public CytezaIpException( string message ) : base( message ) { }

    /// <summary>
    /// Constructor that initializes the exception's message and
    ///  allows the inclusion of an inner exception, 
    /// default inner exception value - Null. 
    /// </summary>
    /// <param name="message">Exception message.</param>
    /// <param name="inner">Inner exception occured.</param>
    public CytezaIpException( string message, Exception inner ) : base( message, inner ) { }

    /// <summary>
    /// Constructors for binary serialization and deserialization
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public CytezaIpException( System.Runtime.Serialization.SerializationInfo info, 
      System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }
    #endregion
  }

  /// <summary>
  /// This exception can be thrown when illegal enum values are encountered.
  /// </summary>
[Serializable]
public class EnumOutOfRangeException : CytezaIpException, System.Runtime.Serialization.ISerializable {
  /// <summary>
  /// Enum value causing this exception
  /// </summary>
  private int nValue = 0;
  #region  Constructors and Destructors

  /// <summary>
  /// Default constructor.
  /// </summary>
  public EnumOutOfRangeException() { }

  /// <summary>
  /// Constructors that initializes the exception's message.
  /// </summary>
  /// <param name="message">Exception message.</param>
  public EnumOutOfRangeException( string message ) : base( message ) { }

  /// <summary>
  /// Constructor that initializes the exception's message and
  ///  allows the inclusion of an inner exception, 
  /// default inner exception value - Null. 
  /// </summary>
  /// <param name="message">Exception message.</param>
  /// <param name="inner">Inner exception occured.</param>
  public EnumOutOfRangeException( string message, Exception inner) : base(message, inner){ }
  
  /// <summary>
  /// Constructors that initializes the exception's message and
  /// the value causing the exception
  /// </summary>
  /// <param name="message">Exception message</param>
  /// <param name="nValue">Value causing the exception</param>
  public EnumOutOfRangeException( string message, int nValue ) : base( message ) {
    // Kept separately from the message so it survives serialization and is appended by Message;
    // zero when another constructor is used.
    this.nValue = nValue;
  }

  /// <summary>
  /// Constructors for binary serialization and deserialization
  /// </summary>
  /// <param name="info"></param>
  /// <param name="context"></param>
   public EnumOutOfRangeException( System.Runtime.Serialization.SerializationInfo info, 
     System.Runtime.Serialization.StreamingContext context ) : 
     base( info, context) { 
     // Must read the same "Value" key that GetObjectData writes, or deserialization throws because
     // the entry is missing.
     nValue = info.GetInt32( "Value" );
   }
  #endregion
  #region  Properties
  /// <summary>
  /// Property Value -  The value that caused the exception
  /// </summary>
  public int Value { get { return nValue; } }
  /// <summary>
  /// Provides serialization of object before (de)serialization
  /// </summary>
  /// <param name="info"></param>
  /// <param name="context"></param>
  public override void GetObjectData( System.Runtime.Serialization.SerializationInfo info, 
    System.Runtime.Serialization.StreamingContext context ) {
    // The base call must come first so the standard exception fields are stored along with the
    // extra value.
    base.GetObjectData( info, context );
    // The key name is shared with the deserializing constructor; renaming one without the other
    // breaks round trips.
    info.AddValue( "Value",  nValue );
  }
  /// <summary>
  /// Message decorates the base class'es message with additional information
  /// </summary>
  public override string Message {
    get {
      // Message always gets a second line with the value, even when the default of zero was never
      // set.
      string sMessage = String.Format( "Value: {0}", nValue);
      return base.Message + Environment.NewLine + sMessage;
    }
  }
  #endregion
}


  /// <summary>
  /// This exception type can be thrown if a connect to the node fails.
  /// </summary>
[Serializable]
public class EibnetIpConnectException : ApplicationException, System.Runtime.Serialization.ISerializable {
  /// <summary>
  /// Error code returned from connect request
  /// </summary>
  private byte byErrorCode = 0;
  #region  Constructors and Destructors
  /// <summary>
  /// Default constructor.
  /// </summary>
  public EibnetIpConnectException() { }

  /// <summary>
  /// Constructors that initializes the exception's message.
  /// </summary>
  /// <param name="message">Exception message.</param>
  public EibnetIpConnectException( string message ) : base( message ) { }

  /// <summary>
  /// Constructor that initializes the exception's message and
  ///  allows the inclusion of an inner exception, 
  /// default inner exception value - Null. 
  /// </summary>
  /// <param name="message">Exception message.</param>
  /// <param name="inner">Inner exception occured.</param>
  public EibnetIpConnectException( string message, Exception inner) : base(message, inner){ }
  
  /// <summary>
  /// Constructors that initializes the exception's message and
  /// the error code, which is returned from the connect request.
  /// </summary>
  /// <param name="message">Exception message</param>
  /// <param name="byValue">Connect request error code</param>
  public EibnetIpConnectException( string message, byte byValue ) : base( message ) {
    // The error code is stored as a byte and reported by ErrorCode and Message; other constructors
    // leave it at zero.
    byErrorCode = byValue;
  }

  /// <summary>
  /// Constructors for binary serialization and deserialization
  /// </summary>
  /// <param name="info"></param>
  /// <param name="context"></param>
   public EibnetIpConnectException( System.Runtime.Serialization.SerializationInfo info, 
     System.Runtime.Serialization.StreamingContext context ) : 
     base( info, context) { 
     // Reads the "ErrorCode" entry written by GetObjectData, so both must use the same key and the
     // same byte type.
     byErrorCode = info.GetByte( "ErrorCode" );
   }
  #endregion
  #region  Properties
  /// <summary>
  /// Property ErrorCode -  The error code returned from the connect request
  /// </summary>
  public byte ErrorCode { get { return byErrorCode; } }
  /// <summary>
  /// Provides serialization of object before (de)serialization
  /// </summary>
  /// <param name="info"></param>
  /// <param name="context"></param>
  public override void GetObjectData( System.Runtime.Serialization.SerializationInfo info, 
    System.Runtime.Serialization.StreamingContext context ) {
    base.GetObjectData( info, context );
    // Stored as a byte so that GetByte in the deserializing constructor matches the stored type.
    info.AddValue( "ErrorCode",  byErrorCode );
  }
  /// <summary>
  /// Message decorates the base class'es message with additional information
  /// </summary>
  public override string Message {
    get {
      // Message always adds the code line, so a zero appears even when no code was given.
      string sMessage = String.Format( "Error Code: {0}", byErrorCode);
      return base.Message + Environment.NewLine + sMessage;
    }
  }
  #endregion
}


  /// <summary>
  /// This exception type can be thrown if a disconnect from the node fails.
  /// </summary>
[Serializable]
public class EibnetIpDisconnectException : ApplicationException, System.Runtime.Serialization.ISerializable {
  /// <summary>
  /// Error code returned from disconnect request
  /// </summary>
  private byte byErrorCode = 0;
  #region  Constructors and Destructors
  /// <summary>
  /// Default constructor.
  /// </summary>
  public EibnetIpDisconnectException() { }

  /// <summary>
  /// Constructor that initializes the exception's message.
  /// </summary>
  /// <param name="message">Exception message.</param>
  public EibnetIpDisconnectException( string message ) : base( message ) { }

  /// <summary>
  /// Constructor that initializes the exception's message and
  ///  allows the inclusion of an inner exception, 
  /// default inner exception value - Null. 
  /// </summary>
  /// <param name="message">Exception message.</param>
  /// <param name="inner">Inner exception occured.</param>
  public EibnetIpDisconnectException( string message, Exception inner) : base(message, inner){ }
  
  /// <summary>
  /// Constructor that initializes the exception's message and
  /// the error code, which is returned from the disconnect request.
  /// </summary>
  /// <param name="message">Exception message</param>
  /// <param name="byValue">Disconnect request error code</param>
  public EibnetIpDisconnectException( string message, byte byValue ) : base( message ) {
    // Holds the disconnect error code; only this constructor sets it, so the others report zero.
    byErrorCode = byValue;
  }

  /// <summary>
  /// Constructors for binary serialization and deserialization
  /// </summary>
  /// <param name="info"></param>
  /// <param name="context"></param>
   public EibnetIpDisconnectException( System.Runtime.Serialization.SerializationInfo info, 
     System.Runtime.Serialization.StreamingContext context ) : 
     base( info, context) { 
     // Pairs with GetObjectData below; the key and the byte type have to match on both sides.
     byErrorCode = info.GetByte( "ErrorCode" );
   }
  #endregion
  #region  Properties
  /// <summary>
  /// Property ErrorCode -  The error code returned from the disconnect request
  /// </summary>
  public byte ErrorCode { get { return byErrorCode; } }
  /// <summary>
  /// Provides serialization of object before (de)serialization
  /// </summary>
  /// <param name="info"></param>
  /// <param name="context"></param>
  public override void GetObjectData( System.Runtime.Serialization.SerializationInfo info, 
    System.Runtime.Serialization.StreamingContext context ) {
    base.GetObjectData( info, context );
    // The key must stay "ErrorCode" to match the deserializing constructor.
    info.AddValue( "ErrorCode",  byErrorCode );
  }
  /// <summary>
  /// Message decorates the base class'es message with additional information
  /// </summary>
  public override string Message {
    get {
      // The code is added as a second line under the base message text.
      string sMessage = String.Format( "Error Code: {0}", byErrorCode);
      return base.Message + Environment.NewLine + sMessage;
    }
  }
  #endregion
}

}
