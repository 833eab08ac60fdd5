/*
 * Runs three demonstrations in turn and prints each outcome to the console. It writes a two-entry
 * catalogue with UHProtoSerializer into a memory stream, rewinds it and reads it back. It then
 * stores a new GameQuestUnitManager in GameCommonReference, builds ExampleSequence with that same
 * manager and calls its phase overrides one by one, each reporting what a base-class getter
 * returned. Finally it binds a LeagueExchangeVirtualCell to one offer and rebinds it to another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ALLENOR;

// Does the host's part: writes and reads a catalogue, runs a battle sequence, binds an exchange cell.
public static class Program
{
    public static void Main()
    {
        // Catalogue: write with UHProtoSerializer, read back from the bytes.
        var catalogue = new HimeInfoList { himeInfo = new List<HimeInfo> {
            new HimeInfo { id = 101, rare = "SR", skill = new HimeSkillInfo { id = 1, name = "Splash", value1 = 1.5F },
                word = new List<HimeWordInfo> { new HimeWordInfo { type = "greet", mesg = "hello" } },
                evolution = new List<PrincessEvolutionInfo> { new PrincessEvolutionInfo { id = 102, gameMoney = 5000,
                    material = new List<PrincessEvolutionMaterialInfo> { new PrincessEvolutionMaterialInfo { himeId = 201, num = 2 } } } } },
            new HimeInfo { id = 103, rare = "R" } } };
        var model = new UHProtoSerializer();
        var stream = new MemoryStream();
        model.Serialize(stream, catalogue);
        Console.WriteLine("catalogue: wrote {0} bytes", stream.Length);
        // Serialize leaves the position at the end of the stream, so without this rewind the read
        // would start past the last byte.
        stream.Position = 0;
        // Passing null asks for a new HimeInfoList; the tests show that a non-null object here is
        // filled in place instead.
        var read = (HimeInfoList)model.Deserialize(stream, null, typeof(HimeInfoList));
        foreach (var hime in read.himeInfo)
        {
            // For entry 101 this prints "hime 101 (SR): skill Splash, 1 word line(s), 1
            // evolution(s), 1 material(s)"; the null checks let entry 103, which has no skill,
            // words or evolutions, print "-" and zeros.
            Console.WriteLine("  hime {0} ({1}): skill {2}, {3} word line(s), {4} evolution(s), {5} material(s)",
                hime.id, hime.rare, hime.skill == null ? "-" : hime.skill.name,
                hime.word == null ? 0 : hime.word.Count, hime.evolution == null ? 0 : hime.evolution.Count,
                hime.evolution == null ? 0 : hime.evolution[0].material.Count);
        }

        // Battle scene: set the quest unit manager, then run the sequence phase by phase.
        var manager = new GameQuestUnitManager();
        // Stored before the sequence is built; the phases below check whether each container a
        // getter returns is this manager's own object.
        GameCommonReference.QuestUnitManager = manager;
        var sequence = new ExampleSequence(manager);
        // Each phase prints one line, so the console output follows this call order.
        sequence.Initialize();
        sequence.CutIn();
        sequence.Layout();
        sequence.PlayerTurn();
        sequence.PlayerSlash();
        sequence.EnemyTurn();
        sequence.ParameterCheck();
        sequence.NextBattle();
        sequence.Result();
        // default gives the zero value of each enum; ExampleSequence's ResultContents ignores both
        // arguments.
        sequence.ResultContents(default(GameDefine.QuestResult), default(GameCommonStatus.GameStageClearState));
        sequence.GameOver();

        // League exchange list: a cell for one offer, rebound to another.
        var first = new ExchangeInfoDto();
        var second = new ExchangeInfoDto();
        // Bound to the first offer at index 0, so the next line prints index 0 and True.
        var cell = new LeagueExchangeVirtualCell(first, 0);
        Console.WriteLine("cell: index {0}, data is first offer: {1}", cell.Index, cell.Data == first);
        // Rebinding replaces both the offer and the index, so the next line prints index 5 and
        // True.
        cell.SetupData(second, 5);
        Console.WriteLine("cell after SetupData: index {0}, data is second offer: {1}", cell.Index, cell.Data == second);
    }
}

/// <summary>
/// Overrides every phase to print what a base-class getter returned, comparing it by reference with
/// the objects of the manager given to the constructor.
/// </summary>
public class ExampleSequence : GameSequenceBase
{
    // The manager the scene set, to tell whether each getter returns that manager's own object.
    private readonly GameQuestUnitManager sceneManager;

    public ExampleSequence(GameQuestUnitManager sceneManager)
    {
        this.sceneManager = sceneManager;
    }

    private void Print(string phase, string reached)
    {
        Console.WriteLine("phase {0}: {1}", phase, reached);
    }

    /// <summary>
    /// == on object operands compares identity, so another instance of the same type reads "not the
    /// manager's"; a null got throws on GetType.
    /// </summary>
    private static string Own(object got, object managers)
    {
        return got.GetType().Name + (got == managers ? " (manager's own)" : " (not the manager's)");
    }

    /// <summary>
    /// Initialize and CutIn report only the type name, because the in-game data comes from
    /// GameInGameDataManager rather than from the manager.
    /// </summary>
    public override void Initialize() { Print("Initialize", "in-game player data " + GetInGamePlayerData().GetType().Name); }
    public override void CutIn() { Print("CutIn", "quest status " + GetTmpQuestStatus().GetType().Name); }
    /// <summary>
    /// For example, this prints "phase Layout: GamePlayerContainer (manager's own)" when
    /// GetPlayerContainer returns sceneManager.PlayerContainer.
    /// </summary>
    public override void Layout() { Print("Layout", Own(GetPlayerContainer(), sceneManager.PlayerContainer)); }
    public override void PlayerTurn() { Print("PlayerTurn", Own(GetBattleObjectContainer(), sceneManager.BattleObjectContainer)); }
    public override void PlayerSlash() { Print("PlayerSlash", Own(GetBattleObjectController(), sceneManager.BattleObjectController)); }
    public override void EnemyTurn() { Print("EnemyTurn", Own(GetBattleObjectController(), sceneManager.BattleObjectController)); }
    public override void ParameterCheck() { Print("ParameterCheck", Own(GetBattleObjectContainer(), sceneManager.BattleObjectContainer)); }
    public override void NextBattle() { Print("NextBattle", Own(GetBGContainer(), sceneManager.BgContainer)); }
    public override void Result() { Print("Result", Own(GetCameraContainer(), sceneManager.CameraContainer)); }

    public override void ResultContents(GameDefine.QuestResult resultState, GameCommonStatus.GameStageClearState clearState)
    {
        Print("ResultContents", "quest status " + GetTmpQuestStatus().GetType().Name);
    }

    /// <summary>
    /// Prints True only when the base's QuestManager is the very instance passed to the
    /// constructor.
    /// </summary>
    public override void GameOver() { Print("GameOver", "quest manager is the one the scene set: " + (QuestManager == sceneManager)); }
}
