/*
 * Tests UHProtoSerializer against protobuf-net's Serializer for the catalogue types. The bytes
 * from both must match; a read must restore every field, skip unknown fields and merge into a
 * given object; each catalogue type must work as a root alone; defaults must write nothing; an
 * unknown type must be refused before any byte is written. FullList sets every field to a
 * non-default value, so a missing or misnumbered field changes the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ALLENOR;
using Xunit;

public class CatalogueSerializerTests
{
    private readonly UHProtoSerializer model = new UHProtoSerializer();

    /// <summary>
    /// Every field is non-zero, including a negative float, so each one is written; id and name
    /// tell the five skills apart.
    /// </summary>
    private static HimeSkillInfo Skill(int id, string name)
    {
        return new HimeSkillInfo {
            id = id, type = "attack", name = name, mesg = "m" + id, gauge = 3, index = 1, turn = 2,
            value1 = 1.5F, value2 = -0.25F, value3 = 300F, skillEffectType = "fire", skillCost = 4 };
    }

    private static HimeInfoList FullList()
    {
        var hime = new HimeInfo {
            id = 101, groupId = 7, attributeType = "water", rare = "SR",
            skill = Skill(1, "Splash"), leaderSkill = Skill(2, "Lead"),
            str = 120, hp = 900, levelMax = 60, maxLvExp = 50000, partyCost = 12,
            word = new List<HimeWordInfo> { new HimeWordInfo { type = "greet", mesg = "hello" } },
            evolutionCt = 1,
            evolution = new List<PrincessEvolutionInfo> { new PrincessEvolutionInfo {
                id = 102, gameMoney = 5000,
                material = new List<PrincessEvolutionMaterialInfo> {
                    new PrincessEvolutionMaterialInfo { himeId = 201, num = 2 },
                    new PrincessEvolutionMaterialInfo { himeId = 202, num = 1 } } } },
            x = -3, y = 4, scale = 100, evolutionType = "normal", lovePower = 5, specialUpMaxLovePower = 6,
            abilities = new List<HimeSkillInfo> { Skill(3, "Guard") },
            blackListSkillList = new List<HimeSkillInfo> { Skill(4, "Black") },
            whiteListSkillList = new List<HimeSkillInfo> { Skill(5, "White") } };
        // The second entry sets only id, checking that a sparse entry can follow a full one.
        return new HimeInfoList { himeInfo = new List<HimeInfo> { hime, new HimeInfo { id = 103 } } };
    }

    private byte[] Write(object value)
    {
        var stream = new MemoryStream();
        model.Serialize(stream, value);
        // ToArray copies every written byte regardless of the current position, so no rewind is
        // needed.
        return stream.ToArray();
    }

    /// <summary>
    /// Reference bytes that the custom model must reproduce byte for byte.
    /// </summary>
    private static byte[] AttributeModelBytes<T>(T value)
    {
        var stream = new MemoryStream();
        ProtoBuf.Serializer.Serialize(stream, value);
        return stream.ToArray();
    }

    /// <summary>
    /// With existing left null the read builds a new object; a non-null one is filled and returned.
    /// </summary>
    private T Read<T>(byte[] bytes, T existing = null) where T : class
    {
        return (T)model.Deserialize(new MemoryStream(bytes), existing, typeof(T));
    }

    [Fact]
    public void WritesTheSameBytesAsTheAttributeModel()
    {
        var list = FullList();
        Assert.Equal(AttributeModelBytes(list), Write(list));
    }

    [Fact]
    public void ReadRebuildsEveryField()
    {
        // Starting from the reference bytes means the read is checked against what the other
        // serializer wrote.
        var bytes = AttributeModelBytes(FullList());
        var read = Read<HimeInfoList>(bytes);

        // Equal bytes on re-serializing show no field was lost; the spot checks cover a nested
        // message, a negative float, a nested list's second element and the sparse entry.
        Assert.Equal(bytes, AttributeModelBytes(read));
        var hime = read.himeInfo[0];
        Assert.Equal("Lead", hime.leaderSkill.name);
        Assert.Equal(-0.25F, hime.skill.value2);
        Assert.Equal(202, hime.evolution[0].material[1].himeId);
        Assert.Equal("White", hime.whiteListSkillList[0].name);
        Assert.Equal(103, read.himeInfo[1].id);
    }

    [Fact]
    public void ReadSkipsUnknownFields()
    {
        // field 30 as a varint, field 31 as a string, then field 1 (id) = 5
        var bytes = new byte[] { 0xF0, 0x01, 0x2A, 0xFA, 0x01, 0x02, 0x61, 0x62, 0x08, 0x05 };
        // The unknown fields come first, so id reads as 5 only if both are skipped.
        Assert.Equal(5, Read<HimeInfo>(bytes).id);
    }

    [Fact]
    public void ReadMergesIntoTheGivenObject()
    {
        var existing = new HimeInfo { id = 1, rare = "R", skill = new HimeSkillInfo { name = "Old", gauge = 2 },
            word = new List<HimeWordInfo> { new HimeWordInfo { mesg = "first" } } };
        var incoming = new HimeInfo { id = 2, skill = new HimeSkillInfo { gauge = 9 },
            word = new List<HimeWordInfo> { new HimeWordInfo { mesg = "second" } } };

        var read = Read(Write(incoming), existing);

        // Merge rules: a field in the input overwrites (id 2), an absent one is kept (rare "R"), a
        // nested message merges field by field (name stays "Old", gauge becomes 9) and a list
        // appends, giving "first" then "second".
        Assert.Same(existing, read);
        Assert.Equal(2, read.id);
        Assert.Equal("R", read.rare);
        Assert.Equal("Old", read.skill.name);
        Assert.Equal(9, read.skill.gauge);
        Assert.Equal(new[] { "first", "second" }, read.word.ConvertAll(w => w.mesg));
    }

    [Fact]
    public void EachCatalogueTypeIsItsOwnRoot()
    {
        var hime = FullList().himeInfo[0];
        // One object of each catalogue type below the list, from the entry down to a material.
        var roots = new object[] { hime, hime.skill, hime.word[0], hime.evolution[0], hime.evolution[0].material[0] };
        foreach (var root in roots)
        {
            var bytes = Write(root);
            Assert.NotEmpty(bytes);
            var read = model.Deserialize(new MemoryStream(bytes), null, root.GetType());
            // DeepClone must give a distinct object that still writes identical bytes.
            var clone = model.DeepClone(root);
            Assert.IsType(root.GetType(), read);
            Assert.NotSame(root, clone);
            Assert.Equal(bytes, Write(read));
            Assert.Equal(bytes, Write(clone));
        }
    }

    [Fact]
    public void DefaultsWriteNothingWhileEmptySkillsAndEmptyStringsReadBack()
    {
        // A new HimeInfo holds only defaults, and these write zero bytes.
        Assert.Empty(Write(new HimeInfo()));

        // An empty skill and an empty string still read back as an empty object and "", while an
        // unset string stays null.
        var read = Read<HimeInfo>(Write(new HimeInfo { leaderSkill = new HimeSkillInfo(), rare = "" }));

        Assert.NotNull(read.leaderSkill);
        Assert.Equal("", read.rare);
        Assert.Null(read.attributeType);
    }

    [Fact]
    public void AnUnknownTypeIsRefusedAndNothingIsWritten()
    {
        var stream = new MemoryStream();
        Assert.Throws<InvalidOperationException>(() => model.Serialize(stream, new ExchangeInfoDto()));
        // ExchangeInfoDto is not a catalogue type; zero length shows the refusal comes before any
        // byte reaches the stream.
        Assert.Equal(0, stream.Length);
    }
}
