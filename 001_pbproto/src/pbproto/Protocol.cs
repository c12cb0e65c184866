/*
 * Defines protobuf-net message contracts. Most classes are small messages carrying one integer id;
 * there is also a sign-in pair whose reply adds a count and a repeated list, and a character
 * record with many optional fields. Every message puts its own PktType in field 1, set by a field
 * initializer and repeated in a DefaultValue attribute, so that value is left off the wire and a
 * newly built receiving object already holds it. Each class implements IExtensible and keeps an
 * extension object, so fields the contract has no member for survive a read followed by a write.
 * The classes hold no logic: the serializer maps tag numbers to properties by reading the
 * ProtoMember attributes.
 */
namespace pbproto
{
  /// <summary>
  /// Carries a head id in field 2. When pktType keeps its default and headId is 0, both fields
  /// equal their DefaultValue, so the instance serializes to zero bytes, and decoding zero bytes
  /// rebuilds the same object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_HeadAdd")]
  public class SGC_NTF_HeadAdd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds wire fields whose tags this contract does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing true, and its contents are written out again
    /// on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This initializer must equal the DefaultValue below. protobuf-net omits a value that matches
    /// DefaultValue when writing, and the reader restores it only through this initializer, so
    /// changing just one of the two makes the object read back differently from what was sent.
    /// </summary>
    private PktType _pktType = PktType.SGC_NTF_HEAD_ADD;
    private int _headId = default(int);
    public SGC_NTF_HeadAdd() {}

    /// <summary>
    /// Field 1 is a varint: tag byte (1&lt;&lt;3)|0 = 0x08, then the enum's integer value. It is
    /// written only when the value differs from the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_HEAD_ADD)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Field 2 is a plain varint with tag byte 0x10, so headId 5 encodes as 0x10 0x05. A negative
    /// id such as -1 takes ten value bytes, because TwosComplement sign-extends to 64 bits instead
    /// of zigzag encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"headId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headId
    {
      get { return _headId; }
      set { _headId = value; }
    }

    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// The library helper creates the extension object on demand and stores it back into the field
    /// through the ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same two-field layout as SGC_NTF_HeadAdd, with CGS_HEAD_USE as the default type. Because
  /// pktType is omitted when unchanged, the bytes alone do not show which of these classes produced
  /// them, so the receiver has to pick the class before deserializing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_HeadUse")]
  public class CGS_HeadUse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Whenever the sender left pktType at CGS_HEAD_USE, the receiver gets that value from this
    /// initializer, not from the stream.
    /// </summary>
    private PktType _pktType = PktType.CGS_HEAD_USE;
    private int _headId = default(int);
    public CGS_HeadUse() {}

    /// <summary>
    /// Setting pktType to any other member puts it on the wire under tag 0x08, and the receiver
    /// then sees that member instead of CGS_HEAD_USE.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGS_HEAD_USE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// A headId of 0 is never written, so a receiver cannot tell an explicit 0 from an absent
    /// field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"headId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headId
    {
      get { return _headId; }
      set { _headId = value; }
    }

    /// <summary>
    /// Keeps unknown tags, for example a field 3 the sender included, so they are not lost when
    /// this object is read and then written again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Matches CGS_HeadUse field for field; only the default type differs. An SGC_HeadUse with
  /// default pktType therefore encodes to the same bytes as a CGS_HeadUse with the same headId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_HeadUse")]
  public class SGC_HeadUse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Paired with the DefaultValue on pktType below; both name SGC_HEAD_USE.
    /// </summary>
    private PktType _pktType = PktType.SGC_HEAD_USE;
    private int _headId = default(int);
    public SGC_HeadUse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_HEAD_USE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Uses tag 2 like the other head messages. headId 0x7FFFFFFF (int.MaxValue) encodes in five
    /// value bytes, the most a non-negative int needs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"headId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headId
    {
      get { return _headId; }
      set { _headId = value; }
    }

    /// <summary>
    /// Same on-demand extension storage as the other messages in this namespace.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries an id at tag 2. id 300 encodes as 0x10 0xAC 0x02, because varints carry seven bits per
  /// byte with the low group first and the high bit marking continuation.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_PhantomBuy")]
  public class CGS_PhantomBuy : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Omitted on the wire while unchanged; the receiver's constructor supplies CGS_PHANTOM_BUY.
    /// </summary>
    private PktType _pktType = PktType.CGS_PHANTOM_BUY;
    private int _id = default(int);
    public CGS_PhantomBuy() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGS_PHANTOM_BUY)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// id defaults to 0, which is omitted. Any id from 1 to 127 costs two bytes in total: the tag
    /// plus one value byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Unknown fields land in extensionObject only once a deserialize needs to store them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same layout as CGS_PhantomBuy with SGC_PHANTOM_BUY as the default type. A default instance
  /// with id 7 encodes as 0x10 0x07.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_PhantomBuy")]
  public class SGC_PhantomBuy : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Must stay equal to the DefaultValue on pktType, or default-valued packets decode with the
    /// wrong type.
    /// </summary>
    private PktType _pktType = PktType.SGC_PHANTOM_BUY;
    private int _id = default(int);
    public SGC_PhantomBuy() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_PHANTOM_BUY)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Field 2 is a varint; a negative id always takes eleven bytes including the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Reached by protobuf-net through IExtensible when it reads or writes unknown fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries an id at tag 2 with CGS_PHANTOM_USE as the default type; the encoding is identical to
  /// the buy messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_PhantomUse")]
  public class CGS_PhantomUse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Reader and writer both have to use this class for the initializer to supply CGS_PHANTOM_USE;
    /// the value itself is not sent.
    /// </summary>
    private PktType _pktType = PktType.CGS_PHANTOM_USE;
    private int _id = default(int);
    public CGS_PhantomUse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGS_PHANTOM_USE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// id 0 and an absent field decode the same way, to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same layout as CGS_PhantomUse with SGC_PHANTOM_USE as the default type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_PhantomUse")]
  public class SGC_PhantomUse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Paired with the DefaultValue on pktType; both name SGC_PHANTOM_USE.
    /// </summary>
    private PktType _pktType = PktType.SGC_PHANTOM_USE;
    private int _id = default(int);
    public SGC_PhantomUse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_PHANTOM_USE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Tag 2 varint. id 128 needs two value bytes, 0x80 0x01, because it no longer fits in seven
    /// bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries an id at tag 2 with CGS_SPRINT_EFFECT_BUY as the default type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_SprintEffectBuy")]
  public class CGS_SprintEffectBuy : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Restored from here, not from the stream, while the sender keeps the default.
    /// </summary>
    private PktType _pktType = PktType.CGS_SPRINT_EFFECT_BUY;
    private int _id = default(int);
    public CGS_SprintEffectBuy() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGS_SPRINT_EFFECT_BUY)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// id 1 encodes as 0x10 0x01; id 0 produces no bytes at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same layout as CGS_SprintEffectBuy with SGC_SPRINT_EFFECT_BUY as the default type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_SprintEffectBuy")]
  public class SGC_SprintEffectBuy : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private PktType _pktType = PktType.SGC_SPRINT_EFFECT_BUY;
    private int _id = default(int);
    public SGC_SprintEffectBuy() {}

    /// <summary>
    /// Any other PktType assigned here is written explicitly and overrides the receiver's
    /// initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_SPRINT_EFFECT_BUY)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries an id at tag 2 with CGS_SPRINT_EFFECT_USE as the default type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_SprintEffectUse")]
  public class CGS_SprintEffectUse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private PktType _pktType = PktType.CGS_SPRINT_EFFECT_USE;
    private int _id = default(int);
    public CGS_SprintEffectUse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGS_SPRINT_EFFECT_USE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Optional and defaulted to 0; IsRequired false lets the serializer skip the zero value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same layout as CGS_SprintEffectUse with SGC_SPRINT_EFFECT_USE as the default type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_SprintEffectUse")]
  public class SGC_SprintEffectUse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private PktType _pktType = PktType.SGC_SPRINT_EFFECT_USE;
    private int _id = default(int);
    public SGC_SprintEffectUse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_SPRINT_EFFECT_USE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Tag 2 varint with the same encoding rules as every other id field in this namespace.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries an id at tag 2 with SGC_NTF_PHANTOM_NEW as the default type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_PhantomNew")]
  public class SGC_NTF_PhantomNew : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Must match the DefaultValue on pktType below.
    /// </summary>
    private PktType _pktType = PktType.SGC_NTF_PHANTOM_NEW;
    private int _id = default(int);
    public SGC_NTF_PhantomNew() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_PHANTOM_NEW)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries an id at tag 2 with SGC_NTF_SPRINT_EFFECT_NEW as the default type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_SprintEffectNew")]
  public class SGC_NTF_SprintEffectNew : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Paired with the DefaultValue on pktType; both name SGC_NTF_SPRINT_EFFECT_NEW.
    /// </summary>
    private PktType _pktType = PktType.SGC_NTF_SPRINT_EFFECT_NEW;
    private int _id = default(int);
    public SGC_NTF_SprintEffectNew() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_SPRINT_EFFECT_NEW)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has only the type field, so an instance with its default type encodes to an empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_SignIn")]
  public class CGS_SignIn : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Initialized to CGC_SIGN_IN, the same member the DefaultValue below names, which keeps the
    /// pair consistent.
    /// </summary>
    private PktType _pktType = PktType.CGC_SIGN_IN;
    public CGS_SignIn() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGC_SIGN_IN)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The reply adds a count at tag 2 and a repeated DProduce list at tag 3 to the usual type field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_SignIn")]
  public class SGC_SignIn : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private PktType _pktType = PktType.SGC_SIGN_IN;
    /// <summary>
    /// Omitted when 0. signCount 3 encodes as 0x10 0x03.
    /// </summary>
    private int _signCount = default(int);
    /// <summary>
    /// Created empty so the getter is non-null on a new object and protobuf-net can add decoded
    /// items to it.
    /// </summary>
    private global::System.Collections.Generic.List<DProduce> _produces = new global::System.Collections.Generic.List<DProduce>();
    public SGC_SignIn() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_SIGN_IN)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Field 2 is a varint with tag byte 0x10, the same rules as the id fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signCount
    {
      get { return _signCount; }
      set { _signCount = value; }
    }

    /// <summary>
    /// Repeated message field 3 with no DefaultValue. Each DProduce is written as its own
    /// length-delimited entry with tag byte 0x1A, (3&lt;&lt;3)|2, so two items give two 0x1A
    /// entries and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"produces", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<DProduce> produces
    {
      get { return _produces; }
      set { _produces = value; }
    }

    /// <summary>
    /// Unknown tags on a sign-in reply are preserved here in the same way as for the other
    /// messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Character record with one required uid and many optional fields. Tags 1 to 13 and 41 to 52 are
  /// used, so the numbers between them are free in this message. Existing numbers must not change,
  /// because the numbers, not the property names, identify fields on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharInfo")]
  public class CharInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no initializer or DefaultValue because CharUid is required and is always written, even
    /// when 0.
    /// </summary>
    private ulong _CharUid;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Starts as empty rather than null. With DefaultValue("") an empty name is omitted when
    /// writing, and the reader keeps this initial value.
    /// </summary>
    private string _CharName = "";
    private uint _RegionUid = default(uint);
    private int _GmAuth = default(int);
    private ulong _VipPoint = default(ulong);
    private int _Vip = default(int);
    private int _Fight = default(int);
    /// <summary>
    /// Starts at BattleStateNormal, matching its DefaultValue, so that state is never sent and is
    /// restored by this initializer.
    /// </summary>
    private EBattleState _BattleState = EBattleState.BattleStateNormal;
    private int _HeadId = default(int);
    private int _Level = default(int);
    private string _Location = "";
    private int _Fan = default(int);
    private int _Follow = default(int);
    private int _CityId = default(int);
    /// <summary>
    /// All the uint time fields default to 0 and are omitted at 0, so 0 also stands for "not sent".
    /// </summary>
    private uint _CreateTime = default(uint);
    private uint _LastLoginTime = default(uint);
    private uint _LastOnlineTime = default(uint);
    private uint _OnlineTotalTime = default(uint);
    private uint _LastChangeNameTime = default(uint);
    private uint _BanChatTime = default(uint);
    private int _ShowTitleId = default(int);
    private uint _ShowTitleEndTime = default(uint);
    private int _ShowOutlineId = default(int);
    private uint _ShowOutlineEndTime = default(uint);
    private int _FreeRenameCount = default(int);
    public CharInfo() {}

    /// <summary>
    /// Tag byte 0x08. CharUid is a ulong varint, so values up to 127 take one byte and the largest
    /// take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong CharUid
    {
      get { return _CharUid; }
      set { _CharUid = value; }
    }

    /// <summary>
    /// Field 2 is length-delimited UTF-8: tag 0x12, then the byte length, then the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CharName
    {
      get { return _CharName; }
      set { _CharName = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RegionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint RegionUid
    {
      get { return _RegionUid; }
      set { _RegionUid = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"GmAuth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GmAuth
    {
      get { return _GmAuth; }
      set { _GmAuth = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"VipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong VipPoint
    {
      get { return _VipPoint; }
      set { _VipPoint = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Vip
    {
      get { return _Vip; }
      set { _Vip = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Fight
    {
      get { return _Fight; }
      set { _Fight = value; }
    }

    /// <summary>
    /// The enum is written as its integer varint and only when it is not BattleStateNormal.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BattleState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EBattleState.BattleStateNormal)]
    public EBattleState BattleState
    {
      get { return _BattleState; }
      set { _BattleState = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HeadId
    {
      get { return _HeadId; }
      set { _HeadId = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    /// <summary>
    /// Same string rules as CharName: tag 0x5A, (11&lt;&lt;3)|2, then length and bytes, and omitted
    /// when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Fan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Fan
    {
      get { return _Fan; }
      set { _Fan = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Follow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Follow
    {
      get { return _Follow; }
      set { _Follow = value; }
    }

    /// <summary>
    /// Numbering jumps from 13 to 41. Tags 16 and above need a two-byte key, so CityId 2 encodes as
    /// 0xC8 0x02 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"CityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CityId
    {
      get { return _CityId; }
      set { _CityId = value; }
    }

    /// <summary>
    /// A uint varint; values of 2^28 or more take five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }

    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"LastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint LastLoginTime
    {
      get { return _LastLoginTime; }
      set { _LastLoginTime = value; }
    }

    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"LastOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint LastOnlineTime
    {
      get { return _LastOnlineTime; }
      set { _LastOnlineTime = value; }
    }

    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"OnlineTotalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint OnlineTotalTime
    {
      get { return _OnlineTotalTime; }
      set { _OnlineTotalTime = value; }
    }

    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"LastChangeNameTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint LastChangeNameTime
    {
      get { return _LastChangeNameTime; }
      set { _LastChangeNameTime = value; }
    }

    /// <summary>
    /// Optional like the other time fields and omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"BanChatTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint BanChatTime
    {
      get { return _BanChatTime; }
      set { _BanChatTime = value; }
    }

    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"ShowTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShowTitleId
    {
      get { return _ShowTitleId; }
      set { _ShowTitleId = value; }
    }

    /// <summary>
    /// Defaults to 0 like ShowTitleId, so a 0 in either field is indistinguishable from absence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"ShowTitleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ShowTitleEndTime
    {
      get { return _ShowTitleEndTime; }
      set { _ShowTitleEndTime = value; }
    }

    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"ShowOutlineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShowOutlineId
    {
      get { return _ShowOutlineId; }
      set { _ShowOutlineId = value; }
    }

    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"ShowOutlineEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ShowOutlineEndTime
    {
      get { return _ShowOutlineEndTime; }
      set { _ShowOutlineEndTime = value; }
    }

    /// <summary>
    /// The highest tag in this message, 52. A new member needs a number not already used in this
    /// class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"FreeRenameCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FreeRenameCount
    {
      get { return _FreeRenameCount; }
      set { _FreeRenameCount = value; }
    }

    /// <summary>
    /// Unknown tags on a character record are kept here and written back out on the next serialize.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
