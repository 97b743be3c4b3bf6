// Stand-in for Unity Analytics (UnityEngine.Analytics): custom events are logged.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult
    {
        Ok
    }

    public static class Analytics
    {
        public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            string values = eventData == null ? "" : string.Join(", ", eventData.Select(p => p.Key + "=" + p.Value));
            Debug.Log("Analytics event: " + customEventName + " {" + values + "}");
            // Always Ok; Unity Analytics can return other AnalyticsResult values.
            return AnalyticsResult.Ok;
        }
    }
}
