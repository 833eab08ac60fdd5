/*
 * Checks that each getter a GameSequenceBase subclass inherits returns, by reference, the object
 * held by the manager stored in GameCommonReference or by GameInGameDataManager.
 */
using Xunit;

public class BattleSequenceTests
{
    /// <summary>
    /// Gathers the protected getters in a fixed order that the expected array matches element by
    /// element.
    /// </summary>
    private class Sequence : GameSequenceBase
    {
        public object[] Reached()
        {
            return new object[] { GetBattleObjectContainer(), GetBattleObjectController(), GetBGContainer(),
                GetPlayerContainer(), GetCameraContainer(), GetInGamePlayerData(), GetTmpQuestStatus() };
        }
    }

    [Fact]
    public void GettersReachTheQuestUnitManagerAndTheInGameData()
    {
        var manager = new GameQuestUnitManager();
        GameCommonReference.QuestUnitManager = manager;

        var reached = new Sequence().Reached();

        Assert.Equal(new object[] { manager.BattleObjectContainer, manager.BattleObjectController, manager.BgContainer,
            manager.PlayerContainer, manager.CameraContainer, GameInGameDataManager.GetPlayerData(),
            GameInGameDataManager.GetTempQuestStatus() }, reached);
        Assert.DoesNotContain(null, reached);
    }
}
