/*
 * Checks that cloning a user profile carries over its scalar fields, service choice, stream ID and
 * URL list, and that the copy's lists are separate from the original's.
 */
using System.Collections.Generic;
using GraphManagerLib;
using Xunit;

public class ProfileTests
{
    [Fact]
    public void CloneCopiesValuesIntoListsOfItsOwn()
    {
        CREG_USER_PROFILE objProfile = new CREG_USER_PROFILE();
        objProfile.strProfileName = "Evening";
        objProfile.nVideoBitrate = 6000;
        objProfile.bOptimalProfile = true;
        objProfile.nResolutionMode = 1;
        objProfile.strUserBrocastID = "broadcast-1";
        objProfile.eStreamService = STREAM_SERVICE.SERVICE_TWITCH;
        // Values go into both the profile's own list and the nested stream key info, so both
        // levels of the copy are tested.
        objProfile.MultiStreamIDList.Add("1");
        objProfile.AllStreamKeyUrlInfo.GetStreamId = "7";
        objProfile.AllStreamKeyUrlInfo.StreamKeyList.Add("key");
        objProfile.AllStreamKeyUrlInfo.StreamUrlList.Add("rtmp://localhost/live");

        // Clone returns object, hence the cast.
        CREG_USER_PROFILE objCopy = (CREG_USER_PROFILE)objProfile.Clone();

        Assert.Equal("Evening", objCopy.strProfileName);
        Assert.Equal(6000, objCopy.nVideoBitrate);
        Assert.True(objCopy.bOptimalProfile);
        Assert.Equal(1, objCopy.nResolutionMode);
        Assert.Equal("broadcast-1", objCopy.strUserBrocastID);
        Assert.Equal(STREAM_SERVICE.SERVICE_TWITCH, objCopy.eStreamService);
        Assert.Equal("7", objCopy.AllStreamKeyUrlInfo.GetStreamId);
        Assert.Equal(new List<string> { "rtmp://localhost/live" }, objCopy.AllStreamKeyUrlInfo.StreamUrlList);

        // If the copy shared list objects with the original, these changes would show up there as
        // { "1", "2" } and an empty key list.
        objCopy.MultiStreamIDList.Add("2");
        objCopy.AllStreamKeyUrlInfo.StreamKeyList.Clear();
        Assert.Equal(new List<string> { "1" }, objProfile.MultiStreamIDList);
        Assert.Equal(new List<string> { "key" }, objProfile.AllStreamKeyUrlInfo.StreamKeyList);
    }
}
