using UnityEngine;
using Xunit;

public class DataTests
{
    [Fact]
    public void NewPlayerDataLoads()
    {
        World.Reset();
        var data = GameManager.Instance.dataManager;
        data.Init();

        Assert.Equal(10, data.fruitTreesDatas.Count);
        Assert.NotEmpty(data.DicGuideTaskData);
        Assert.Equal(5, data.DicDailyTaskData.Count);
        Assert.Equal("1X1", data.GoldnumStr);
        Assert.Equal(1000, data.NumberDiamonds);
        Assert.Equal(0, data.redEnvelopeNum);
        Assert.Equal(0, data.GameTimeNum);
    }
}
