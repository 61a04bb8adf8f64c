/// <summary>
/// The currency a task pays its reward in.
/// </summary>
public enum RewardType
{
    Gold,//金币
    diamond,//钻石
    redEnvelope,//红包
}
