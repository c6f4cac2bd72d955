using System;

namespace MiningVillage
{
    [Serializable]
    public class PreferenceAssistantCache
    {
        //현재 도우미 아이디를 저장할 키값.
        public static string PREFERENCE_CURRENT_ASSISTANT_ID = "CURRENT_ASSISTANT_ID";
    }
}
