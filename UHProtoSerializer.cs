/*
 * Converts six ALLENOR data types to and from the protocol buffer wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a Write overload, which emits its members as numbered
 * fields, and a Read overload, which builds a new instance or merges into an existing one from a
 * field stream. Nested and repeated members call the matching overload recursively inside a
 * length-prefixed sub-item. GetKeyImpl returns positions in knownTypes, and Serialize and
 * Deserialize switch on those same keys, so the array order and both switches must always stay in
 * step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ALLENOR;

/// <summary>
/// Type model with a fixed schema for the ALLENOR types. It holds no instance state: every routine
/// is static except the three overrides, which only dispatch. Field numbers and wire types used in
/// a Write overload must match the cases in the Read overload for the same type, or data written by
/// one will not read back through the other.
/// </summary>
public sealed class UHProtoSerializer : TypeModel
{

    /// <summary>
    /// A type's index in this array is its integer key. Entry 0 is HimeInfo and entry 5 is
    /// PrincessEvolutionMaterialInfo, matching cases 0 through 5 in Serialize and Deserialize.
    /// Inserting or reordering an entry without renumbering both switches sends values to the wrong
    /// overload and fails the cast.
    /// </summary>
    private static readonly Type[] knownTypes = new Type[] {
typeof(global::ALLENOR.HimeInfo),
typeof(global::ALLENOR.HimeInfoList),
typeof(global::ALLENOR.HimeSkillInfo),
typeof(global::ALLENOR.HimeWordInfo),
typeof(global::ALLENOR.PrincessEvolutionInfo),
typeof(global::ALLENOR.PrincessEvolutionMaterialInfo),
 };
    /// <summary>
    /// Maps a type to its key by reference lookup in knownTypes. Array.IndexOf returns -1 for a
    /// type not in the array, including a subclass of a listed type, because the match must be
    /// exact.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        return Array.IndexOf(knownTypes, type);
    }
    /// <summary>
    /// Writes a HimeInfo as fields 1 to 23 in ascending order. Integers equal to zero and
    /// references equal to null are left out entirely, so on reading they keep whatever value the
    /// target instance already has, which for a new instance is the type's default.
    /// </summary>
    private static void Write(ALLENOR.HimeInfo instance, ProtoWriter dest)
    {
        int num = instance.id;
        // A zero value is skipped, so zero and "absent" look the same on the wire. For example, id
        // 5 is written as tag byte 0x08, which is (1 << 3) | 0 for field 1 with varint wire type,
        // followed by value byte 0x05.
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.groupId;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // One string local is reused for every string member. Only null is skipped; any non-null
        // string is written with a length prefix.
        string strVal;
        strVal = instance.attributeType;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        strVal = instance.rare;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        // Nested messages use WireType.String, the length-delimited wire type. StartSubItem
        // reserves space for the length, the recursive Write fills in the body, and EndSubItem
        // writes the final length, so the three calls must always come in this order and in
        // matched pairs.
        global::ALLENOR.HimeSkillInfo SubValskill;
        SubValskill = instance.skill;
        if(SubValskill != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(SubValskill, dest);
            Write(SubValskill, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // The leader skill uses the same HimeSkillInfo layout as field 5 but under field 6, so the
        // reader can tell the two members apart only by field number.
        global::ALLENOR.HimeSkillInfo SubValleaderSkill;
        SubValleaderSkill = instance.leaderSkill;
        if(SubValleaderSkill != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(SubValleaderSkill, dest);
            Write(SubValleaderSkill, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // The block of numeric members from field 7 to field 11 follows the same skip-if-zero rule
        // as fields 1 and 2.
        num = instance.str;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.hp;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.levelMax;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.maxLvExp;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.partyCost;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // A repeated field gets a separate header and sub-item for each element rather than one
        // packed block. A null list and an empty list both produce no bytes, so after a round trip
        // an empty list can come back as null, or as whatever list the target already held.
        global::System.Collections.Generic.List<global::ALLENOR.HimeWordInfo> SubValword;
        SubValword = instance.word;
        if(SubValword != null)
        {
        // Elements are written in list order, and Read appends them in the order it meets them, so
        // list order survives a round trip.
        foreach (var item in SubValword)
        {
            // The header for field 12 with length-delimited type is the single byte 0x62, which is
            // (12 << 3) | 2.
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        }
        num = instance.evolutionCt;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Evolution entries are PrincessEvolutionInfo messages, each of which carries its own
        // repeated material list written by the overload further down.
        global::System.Collections.Generic.List<global::ALLENOR.PrincessEvolutionInfo> SubValevolution;
        SubValevolution = instance.evolution;
        if(SubValevolution != null)
        {
        foreach (var item in SubValevolution)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        }
        // Fields 15 to 17 are plain integers like the others. Any scaling or units are not applied
        // here.
        num = instance.x;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.y;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.scale;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Field 18 is a string that sits between integer fields; its wire type must stay String so
        // the reader can skip or read it correctly.
        strVal = instance.evolutionType;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        num = instance.lovePower;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.specialUpMaxLovePower;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Fields 21, 22 and 23 all hold HimeSkillInfo lists and differ only by number. From field
        // 16 upward the tag no longer fits in one byte. For example, field 21 with type 2 gives
        // (21 << 3) | 2 = 170, which is encoded as the varint bytes 0xAA 0x01.
        global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> SubValabilities;
        SubValabilities = instance.abilities;
        if(SubValabilities != null)
        {
        foreach (var item in SubValabilities)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        }
        global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> SubValblackListSkillList;
        SubValblackListSkillList = instance.blackListSkillList;
        if(SubValblackListSkillList != null)
        {
        foreach (var item in SubValblackListSkillList)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        }
        global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> SubValwhiteListSkillList;
        SubValwhiteListSkillList = instance.whiteListSkillList;
        if(SubValwhiteListSkillList != null)
        {
        foreach (var item in SubValwhiteListSkillList)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        }
    }
    /// <summary>
    /// Reads HimeInfo fields until the current message or sub-item ends. When instance is non-null,
    /// incoming fields overwrite or extend it in place, which merges the data; when it is null, an
    /// instance is created on the first field. The return value is never null.
    /// </summary>
    private static global::ALLENOR.HimeInfo Read(global::ALLENOR.HimeInfo instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which
        // ends the loop. Each case must consume its whole field, or the next header read will
        // start in the middle of data.
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                // Creation happens lazily inside each case, and NoteObject registers the new
                // instance with the reader as soon as it exists, before any of its fields are
                // read.
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                // If the same scalar field appears more than once, each read overwrites the
                // previous one, so the last occurrence wins.
                instance.id = source.ReadInt32();
                break;
            case 2:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.groupId = source.ReadInt32();
                break;
            case 3:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                	// The null check means a string field only ever replaces the member with a
                	// value that was actually read.
                	var value = source.ReadString();
                	if(value != null) instance.attributeType = value;
                }
                break;
            case 4:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                	var value = source.ReadString();
                	if(value != null) instance.rare = value;
                }
                break;
            case 5:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                    // The current skill is passed in so that fields in the sub-item merge into the
                    // existing object. If it is null, Read creates one. StartSubItem limits the
                    // nested Read to the sub-item's length, and EndSubItem checks that the whole
                    // length was consumed before the outer loop continues.
                    global::ALLENOR.HimeSkillInfo SubValskill = instance.skill;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                	var value = Read(SubValskill, source);
                    ProtoReader.EndSubItem(token, source);
                	// Read never returns null, so this assigns either the same object it was given
                	// or the newly created one.
                	if(value != null) instance.skill = value;
                }
                break;
            case 6:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                    // Same merge pattern as field 5, applied to the leader skill member.
                    global::ALLENOR.HimeSkillInfo SubValleaderSkill = instance.leaderSkill;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                	var value = Read(SubValleaderSkill, source);
                    ProtoReader.EndSubItem(token, source);
                	if(value != null) instance.leaderSkill = value;
                }
                break;
            case 7:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.str = source.ReadInt32();
                break;
            case 8:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.hp = source.ReadInt32();
                break;
            case 9:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.levelMax = source.ReadInt32();
                break;
            case 10:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.maxLvExp = source.ReadInt32();
                break;
            case 11:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.partyCost = source.ReadInt32();
                break;
            case 12:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                    // oldVal keeps the list reference that was present before reading, so the code
                    // can later tell whether a new list had to be created.
                    global::System.Collections.Generic.List<global::ALLENOR.HimeWordInfo> SubValword = instance.word;
                    global::System.Collections.Generic.List<global::ALLENOR.HimeWordInfo> oldVal = SubValword, newVal;
                	if (SubValword == null)
                	{
                    SubValword = new global::System.Collections.Generic.List<global::ALLENOR.HimeWordInfo>();
                	}
                	// The field number is captured so the loop below can keep reading elements
                	// only while the following headers repeat this same field.
                	int num = source.FieldNumber;
                	// Each element is read into a fresh HimeWordInfo, because null is passed, and
                	// then appended. TryReadFieldHeader consumes the next header only if it
                	// matches num. Otherwise it leaves the header in place for the outer loop, so
                	// other fields are not lost.
                	do
                	{
                        SubItemToken token = ProtoReader.StartSubItem(source);
        		        SubValword.Add(Read((global::ALLENOR.HimeWordInfo)null, source));
                        ProtoReader.EndSubItem(token, source);
                }
                	while (source.TryReadFieldHeader(num));
                	// When an existing list was extended in place, the member already points to it
                	// and nothing is assigned. A new list is stored only when the member was null.
                	// If field 12 appears in two separate runs, the second run appends to the list
                	// the first run created or extended.
                	newVal = !object.ReferenceEquals(oldVal, SubValword)
                		? SubValword : null;
                	if (newVal != null) instance.word = newVal;
                }
                break;
            case 13:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.evolutionCt = source.ReadInt32();
                break;
            case 14:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                    // Same list pattern as field 12, this time for PrincessEvolutionInfo elements,
                    // each read with its own nested material list.
                    global::System.Collections.Generic.List<global::ALLENOR.PrincessEvolutionInfo> SubValevolution = instance.evolution;
                    global::System.Collections.Generic.List<global::ALLENOR.PrincessEvolutionInfo> oldVal = SubValevolution, newVal;
                	if (SubValevolution == null)
                	{
                    SubValevolution = new global::System.Collections.Generic.List<global::ALLENOR.PrincessEvolutionInfo>();
                	}
                	int num = source.FieldNumber;
                	do
                	{
                        SubItemToken token = ProtoReader.StartSubItem(source);
        		        SubValevolution.Add(Read((global::ALLENOR.PrincessEvolutionInfo)null, source));
                        ProtoReader.EndSubItem(token, source);
                }
                	while (source.TryReadFieldHeader(num));
                	newVal = !object.ReferenceEquals(oldVal, SubValevolution)
                		? SubValevolution : null;
                	if (newVal != null) instance.evolution = newVal;
                }
                break;
            case 15:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.x = source.ReadInt32();
                break;
            case 16:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.y = source.ReadInt32();
                break;
            case 17:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.scale = source.ReadInt32();
                break;
            case 18:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                	var value = source.ReadString();
                	if(value != null) instance.evolutionType = value;
                }
                break;
            case 19:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.lovePower = source.ReadInt32();
                break;
            case 20:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                instance.specialUpMaxLovePower = source.ReadInt32();
                break;
            case 21:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                    // The abilities, black list and white list cases differ only in which member
                    // receives the HimeSkillInfo elements. Each element is a new object rather
                    // than a merge into an existing element.
                    global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> SubValabilities = instance.abilities;
                    global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> oldVal = SubValabilities, newVal;
                	if (SubValabilities == null)
                	{
                    SubValabilities = new global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo>();
                	}
                	int num = source.FieldNumber;
                	do
                	{
                        SubItemToken token = ProtoReader.StartSubItem(source);
        		        SubValabilities.Add(Read((global::ALLENOR.HimeSkillInfo)null, source));
                        ProtoReader.EndSubItem(token, source);
                }
                	while (source.TryReadFieldHeader(num));
                	newVal = !object.ReferenceEquals(oldVal, SubValabilities)
                		? SubValabilities : null;
                	if (newVal != null) instance.abilities = newVal;
                }
                break;
            case 22:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                    global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> SubValblackListSkillList = instance.blackListSkillList;
                    global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> oldVal = SubValblackListSkillList, newVal;
                	if (SubValblackListSkillList == null)
                	{
                    SubValblackListSkillList = new global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo>();
                	}
                	int num = source.FieldNumber;
                	do
                	{
                        SubItemToken token = ProtoReader.StartSubItem(source);
        		        SubValblackListSkillList.Add(Read((global::ALLENOR.HimeSkillInfo)null, source));
                        ProtoReader.EndSubItem(token, source);
                }
                	while (source.TryReadFieldHeader(num));
                	newVal = !object.ReferenceEquals(oldVal, SubValblackListSkillList)
                		? SubValblackListSkillList : null;
                	if (newVal != null) instance.blackListSkillList = newVal;
                }
                break;
            case 23:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                {
                    global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> SubValwhiteListSkillList = instance.whiteListSkillList;
                    global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo> oldVal = SubValwhiteListSkillList, newVal;
                	if (SubValwhiteListSkillList == null)
                	{
                    SubValwhiteListSkillList = new global::System.Collections.Generic.List<global::ALLENOR.HimeSkillInfo>();
                	}
                	int num = source.FieldNumber;
                	do
                	{
                        SubItemToken token = ProtoReader.StartSubItem(source);
        		        SubValwhiteListSkillList.Add(Read((global::ALLENOR.HimeSkillInfo)null, source));
                        ProtoReader.EndSubItem(token, source);
                }
                	while (source.TryReadFieldHeader(num));
                	newVal = !object.ReferenceEquals(oldVal, SubValwhiteListSkillList)
                		? SubValwhiteListSkillList : null;
                	if (newVal != null) instance.whiteListSkillList = newVal;
                }
                break;
            // Unknown field numbers are skipped by wire type, so data from a schema with extra
            // fields still reads. An instance is still created, so a message holding only unknown
            // fields yields an empty HimeInfo rather than null.
            default:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
                source.SkipField();
                break;
        }
        // Covers an empty message, where the loop body never runs: the caller still gets a new,
        // registered instance with default values.
        if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfo(), source);
        return instance;
    }
    /// <summary>
    /// A HimeInfoList has a single member: its himeInfo elements are written under field 1, each as
    /// its own length-prefixed HimeInfo sub-item.
    /// </summary>
    private static void Write(ALLENOR.HimeInfoList instance, ProtoWriter dest)
    {
        global::System.Collections.Generic.List<global::ALLENOR.HimeInfo> SubValhimeInfo;
        SubValhimeInfo = instance.himeInfo;
        if(SubValhimeInfo != null)
        {
        foreach (var item in SubValhimeInfo)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        }
    }
    /// <summary>
    /// Reads a HimeInfoList by appending every field-1 sub-item to the himeInfo list, creating the
    /// list only when it was null. Other fields are skipped.
    /// </summary>
    private static global::ALLENOR.HimeInfoList Read(global::ALLENOR.HimeInfoList instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfoList(), source);
                {
                    global::System.Collections.Generic.List<global::ALLENOR.HimeInfo> SubValhimeInfo = instance.himeInfo;
                    global::System.Collections.Generic.List<global::ALLENOR.HimeInfo> oldVal = SubValhimeInfo, newVal;
                	if (SubValhimeInfo == null)
                	{
                    SubValhimeInfo = new global::System.Collections.Generic.List<global::ALLENOR.HimeInfo>();
                	}
                	int num = source.FieldNumber;
                	do
                	{
                        SubItemToken token = ProtoReader.StartSubItem(source);
        		        // Every element is decoded by the HimeInfo Read overload, starting from
        		        // null, so the full merge logic for that type applies inside each
        		        // sub-item.
        		        SubValhimeInfo.Add(Read((global::ALLENOR.HimeInfo)null, source));
                        ProtoReader.EndSubItem(token, source);
                }
                	while (source.TryReadFieldHeader(num));
                	newVal = !object.ReferenceEquals(oldVal, SubValhimeInfo)
                		? SubValhimeInfo : null;
                	if (newVal != null) instance.himeInfo = newVal;
                }
                break;
            default:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfoList(), source);
                source.SkipField();
                break;
        }
        if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeInfoList(), source);
        return instance;
    }
    /// <summary>
    /// Writes a HimeSkillInfo as fields 1 to 12. Integers are varints, strings are
    /// length-delimited, and the three float values use the 4-byte fixed wire type. Zero numbers
    /// and null strings are left out.
    /// </summary>
    private static void Write(ALLENOR.HimeSkillInfo instance, ProtoWriter dest)
    {
        int num = instance.id;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        string strVal;
        strVal = instance.type;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        strVal = instance.name;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        strVal = instance.mesg;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        num = instance.gauge;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.index;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.turn;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Floats are written as 4 little-endian bytes after the header. For field 8 the header is
        // (8 << 3) | 5 = 0x45. Negative zero compares equal to 0F, so it is skipped and reads back
        // as the default. NaN is not equal to 0F, so it is written.
        float fltVal;
        fltVal = instance.value1;
        if(fltVal != 0F)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fltVal, dest);
        }
        fltVal = instance.value2;
        if(fltVal != 0F)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fltVal, dest);
        }
        fltVal = instance.value3;
        if(fltVal != 0F)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fltVal, dest);
        }
        // Field 11 is a string after the float block; field 12 below returns to varint encoding.
        strVal = instance.skillEffectType;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        num = instance.skillCost;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// Reads HimeSkillInfo fields with the same lazy creation, last-occurrence-wins and
    /// skip-unknown rules as the HimeInfo reader. It is used both for single members, where it
    /// merges into an existing object, and for list elements, where it always starts from null.
    /// </summary>
    private static global::ALLENOR.HimeSkillInfo Read(global::ALLENOR.HimeSkillInfo instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                instance.id = source.ReadInt32();
                break;
            case 2:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                {
                	var value = source.ReadString();
                	if(value != null) instance.type = value;
                }
                break;
            case 3:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                {
                	var value = source.ReadString();
                	if(value != null) instance.name = value;
                }
                break;
            case 4:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                {
                	var value = source.ReadString();
                	if(value != null) instance.mesg = value;
                }
                break;
            case 5:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                instance.gauge = source.ReadInt32();
                break;
            case 6:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                instance.index = source.ReadInt32();
                break;
            case 7:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                instance.turn = source.ReadInt32();
                break;
            case 8:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                // ReadSingle matches the Fixed32 wire type that Write uses for fields 8 to 10.
                // Changing the wire type on one side only would misread these values.
                instance.value1 = source.ReadSingle();
                break;
            case 9:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                instance.value2 = source.ReadSingle();
                break;
            case 10:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                instance.value3 = source.ReadSingle();
                break;
            case 11:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                {
                	var value = source.ReadString();
                	if(value != null) instance.skillEffectType = value;
                }
                break;
            case 12:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                instance.skillCost = source.ReadInt32();
                break;
            default:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
                source.SkipField();
                break;
        }
        if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeSkillInfo(), source);
        return instance;
    }
    /// <summary>
    /// Writes the two string members of a HimeWordInfo as fields 1 and 2. An instance whose two
    /// strings are both null produces an empty sub-item.
    /// </summary>
    private static void Write(ALLENOR.HimeWordInfo instance, ProtoWriter dest)
    {
        string strVal;
        strVal = instance.type;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        strVal = instance.mesg;
        if(strVal != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
    }
    /// <summary>
    /// Reads a HimeWordInfo. An empty sub-item still yields a new instance, so a list built from it
    /// keeps one element for every written element.
    /// </summary>
    private static global::ALLENOR.HimeWordInfo Read(global::ALLENOR.HimeWordInfo instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeWordInfo(), source);
                {
                	var value = source.ReadString();
                	if(value != null) instance.type = value;
                }
                break;
            case 2:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeWordInfo(), source);
                {
                	var value = source.ReadString();
                	if(value != null) instance.mesg = value;
                }
                break;
            default:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeWordInfo(), source);
                source.SkipField();
                break;
        }
        if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.HimeWordInfo(), source);
        return instance;
    }
    /// <summary>
    /// Writes a PrincessEvolutionInfo: two varint integers, followed by its material entries as
    /// repeated field 3, each in its own sub-item.
    /// </summary>
    private static void Write(ALLENOR.PrincessEvolutionInfo instance, ProtoWriter dest)
    {
        int num = instance.id;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.gameMoney;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        global::System.Collections.Generic.List<global::ALLENOR.PrincessEvolutionMaterialInfo> SubValmaterial;
        SubValmaterial = instance.material;
        if(SubValmaterial != null)
        {
        foreach (var item in SubValmaterial)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        }
    }
    /// <summary>
    /// Reads a PrincessEvolutionInfo. Material entries are appended to the existing list, or to a
    /// new one stored on the instance when the member was null.
    /// </summary>
    private static global::ALLENOR.PrincessEvolutionInfo Read(global::ALLENOR.PrincessEvolutionInfo instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionInfo(), source);
                instance.id = source.ReadInt32();
                break;
            case 2:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionInfo(), source);
                instance.gameMoney = source.ReadInt32();
                break;
            case 3:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionInfo(), source);
                {
                    global::System.Collections.Generic.List<global::ALLENOR.PrincessEvolutionMaterialInfo> SubValmaterial = instance.material;
                    global::System.Collections.Generic.List<global::ALLENOR.PrincessEvolutionMaterialInfo> oldVal = SubValmaterial, newVal;
                	if (SubValmaterial == null)
                	{
                    SubValmaterial = new global::System.Collections.Generic.List<global::ALLENOR.PrincessEvolutionMaterialInfo>();
                	}
                	// As in the other repeated cases, consecutive field-3 headers are consumed
                	// here. A field-3 run that is split by another field resumes later and appends
                	// to the same list.
                	int num = source.FieldNumber;
                	do
                	{
                        SubItemToken token = ProtoReader.StartSubItem(source);
        		        SubValmaterial.Add(Read((global::ALLENOR.PrincessEvolutionMaterialInfo)null, source));
                        ProtoReader.EndSubItem(token, source);
                }
                	while (source.TryReadFieldHeader(num));
                	newVal = !object.ReferenceEquals(oldVal, SubValmaterial)
                		? SubValmaterial : null;
                	if (newVal != null) instance.material = newVal;
                }
                break;
            default:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionInfo(), source);
                source.SkipField();
                break;
        }
        if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionInfo(), source);
        return instance;
    }
    /// <summary>
    /// Writes a PrincessEvolutionMaterialInfo as two varint fields. An entry whose values are both
    /// zero becomes an empty sub-item.
    /// </summary>
    private static void Write(ALLENOR.PrincessEvolutionMaterialInfo instance, ProtoWriter dest)
    {
        int num = instance.himeId;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.num;
        if(num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// Reads a PrincessEvolutionMaterialInfo. Missing fields keep the instance's defaults, so an
    /// empty sub-item produces an entry with both values at zero.
    /// </summary>
    private static global::ALLENOR.PrincessEvolutionMaterialInfo Read(global::ALLENOR.PrincessEvolutionMaterialInfo instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionMaterialInfo(), source);
                instance.himeId = source.ReadInt32();
                break;
            case 2:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionMaterialInfo(), source);
                instance.num = source.ReadInt32();
                break;
            default:
                if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionMaterialInfo(), source);
                source.SkipField();
                break;
        }
        if(instance == null) ProtoReader.NoteObject(instance = new global::ALLENOR.PrincessEvolutionMaterialInfo(), source);
        return instance;
    }
    /// <summary>
    /// Dispatches on the key from GetKeyImpl and casts value to the matching type. A key outside 0
    /// to 5 writes nothing.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch(key)
        {
            case 0: Write((global::ALLENOR.HimeInfo)value, dest); break;
            case 1: Write((global::ALLENOR.HimeInfoList)value, dest); break;
            case 2: Write((global::ALLENOR.HimeSkillInfo)value, dest); break;
            case 3: Write((global::ALLENOR.HimeWordInfo)value, dest); break;
            case 4: Write((global::ALLENOR.PrincessEvolutionInfo)value, dest); break;
            case 5: Write((global::ALLENOR.PrincessEvolutionMaterialInfo)value, dest); break;
            default: break;
        }
    }

    /// <summary>
    /// value is the object to merge into, or null to build a new one. The cast requires it to be
    /// exactly the type for the key.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch(key)
        {
            case 0: return Read((global::ALLENOR.HimeInfo)value, source);
            case 1: return Read((global::ALLENOR.HimeInfoList)value, source);
            case 2: return Read((global::ALLENOR.HimeSkillInfo)value, source);
            case 3: return Read((global::ALLENOR.HimeWordInfo)value, source);
            case 4: return Read((global::ALLENOR.PrincessEvolutionInfo)value, source);
            case 5: return Read((global::ALLENOR.PrincessEvolutionMaterialInfo)value, source);
            // Keys that do not match any case read nothing and return null, leaving the input
            // stream where it was.
            default: return null;
        }
    }

}
