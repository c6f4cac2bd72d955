using System;

namespace MiningVillage
{
    [Serializable]
    public class PreferenceCache
    {
        //최초 설치 여부 확인 부울값.
        public static string PREFERENCE_KEY_INIT_INSTALL = "PrefInitInstall";

        //배경음악 재생 여부 값.
        public static string PREFERENCE_KEY_MUSIC = "PrefMusic";

        //타격음 재생 여부 값.
        public static string PREFERENCE_KEY_AUDIO = "PrefAudio";

        //진동모드 여부 값.
        public static string PREFERENCE_KEY_VIBRATION = "PrefVibration";

        //보유골드 부족 경고창 확인 값
        public static string PREFERENCE_KEY_WARNING = "PrefWarning";

        //튜토리얼, 프롤로그, 오프닝 경고창 버튼 표시
        public static string PREFERENCE_KEY_TUTORIAL = "PrefTutorial";
        public static string PREFERENCE_KEY_PROLOG = "PreProlog";
        public static string PREFERENCE_KEY_OPENING = "PreOpening";

        //Unit/Jewelry 파일 버전
        public static string PREFERENCE_KEY_UNIT_FILE_VERSION = "PrefUnitFileVersion";

        //슬라이더 바 초기값
        public static float PREFERENCE_VALUE_DEFAULT_VOLUMN = 0.2f;
    }
}
