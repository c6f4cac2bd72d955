/*
 * Relays assistant notifications: income from an assistant, income per second, and an upgrade result.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
using System.Collections.Generic;

namespace Assistant
{
    public static class AssistantBus
    {
        public static event IncreageSourceOfAssistants increageSourceOfAssistants;
        public static void IncreageSourceOfAssistants(AssistantEntry assistantEntry)
        {
            if (increageSourceOfAssistants != null)
            {
                increageSourceOfAssistants(assistantEntry);
            }
        }

        public static event IncreageSourceOfAssistantsForSecond increageSourceOfAssistantsForSecond;
        public static void IncreageSourceOfAssistantsForSecond(float value)
        {
            if (increageSourceOfAssistantsForSecond != null)
            {
                increageSourceOfAssistantsForSecond(value);
            }
        }

        public static event OnResponseForUpdateResultOfAssistant onResponseForUpdateResultOfAssistant;
        public static void OnResponseForUpdateResultOfAssistant(bool success, List<AssistantEntry> assistantEntries)
        {
            if (onResponseForUpdateResultOfAssistant != null)
            {
                onResponseForUpdateResultOfAssistant(success, assistantEntries);
            }
        }
    }
}
