/*
 * Adapts three kinds of state values to the LED display interface, so each can be drawn as one
 * left-aligned lamp with its image left of the text. Each adapter captures a single enum value in
 * its constructor and never changes it, so showing a different state takes a new instance. All
 * three use the same color rule: the undefined or not-supported member maps to gray, the running
 * member to green, and every other value to red. The label is the enum member's name.
 */
using torneTec.PlatformManagement.Automation;
using torneTec.Visualization.PropertyGrid;
using System.Drawing;
namespace torneTec.PlatformObjects.ME
{
    public class RapidProIOStateLED : ILedDisplay
    {
        private RapidProState m_RapidProState;

        public RapidProIOStateLED(RapidProState RapidProState)
        {
            m_RapidProState = RapidProState;
        }

        #region ILedDisplay Members

        public int Count
        {
            get
            {
                // Reports a single lamp; GetColor and GetString ignore their index argument, so
                // any index gives the same result.
                return 1;
            }
        }

        public CellAlignment CellAlignment
        {
            get
            {
                return CellAlignment.Left;
            }
        }

        public ImageTextRelation ImageTextRelation
        {
            get
            {
                return ImageTextRelation.ImageLeftOfText;
            }
        }

        public Color GetColor(int index)
        {
            switch (m_RapidProState)
            {
                case RapidProState.ecNotSupported:
                    return Color.Gray;
                case RapidProState.ecRunning:
                    return Color.Green;
                default:
                    // Any state other than the two named cases lands here and shows red, including
                    // a numeric value that has no enum member.
                    return Color.Red;
            }
        }

        public string GetString(int index)
        {
            // Enum.GetName returns null for a value with no named member, so the label can be null
            // while the lamp still shows red.
            return System.Enum.GetName(m_RapidProState.GetType(), m_RapidProState);
        }

        #endregion
    }

    public class RapidProIOIOStateLED : ILedDisplay
    {
        private RapidProIOState m_IOState;

        public RapidProIOIOStateLED(RapidProIOState IOState)
        {
            m_IOState = IOState;
        }

        #region ILedDisplay Members

        public int Count
        {
            get
            {
                // One lamp per adapter, as in the process-state adapter; the index passed to the
                // getters below is not used.
                return 1;
            }
        }

        public CellAlignment CellAlignment
        {
            get
            {
                return CellAlignment.Left;
            }
        }

        public ImageTextRelation ImageTextRelation
        {
            get
            {
                return ImageTextRelation.ImageLeftOfText;
            }
        }

        public Color GetColor(int index)
        {
            switch (m_IOState)
            {
                case RapidProIOState.ecRIOUndefState:
                    return Color.Gray;
                case RapidProIOState.ecRIORunningState:
                    return Color.Green;
                default:
                    // Every I/O state except undefined and running, and any unnamed numeric value,
                    // shows red.
                    return Color.Red;
            }
        }

        public string GetString(int index)
        {
            // Yields the I/O state's member name, or null when the value has no named member.
            return System.Enum.GetName(m_IOState.GetType(), m_IOState);
        }

        #endregion
    }

    public class RapidProIORoutingStateLED : ILedDisplay
    {
        private RapidProRoutingState m_RoutingState;

        public RapidProIORoutingStateLED(RapidProRoutingState RoutingState)
        {
            m_RoutingState = RoutingState;
        }

        #region ILedDisplay Members

        public int Count
        {
            get
            {
                // One lamp again, and the index passed to the getters below is ignored.
                return 1;
            }
        }

        public CellAlignment CellAlignment
        {
            get
            {
                return CellAlignment.Left;
            }
        }

        public ImageTextRelation ImageTextRelation
        {
            get
            {
                return ImageTextRelation.ImageLeftOfText;
            }
        }

        public Color GetColor(int index)
        {
            switch (m_RoutingState)
            {
                case RapidProRoutingState.ecRIOUndefState:
                    return Color.Gray;
                case RapidProRoutingState.ecRIORunningState:
                    return Color.Green;
                default:
                    // Same mapping as the I/O adapter, applied to the routing state: undefined is
                    // gray, running is green, anything else is red.
                    return Color.Red;
            }
        }

        public string GetString(int index)
        {
            // Yields the routing state's member name, or null for a value with no named member.
            return System.Enum.GetName(m_RoutingState.GetType(), m_RoutingState);
        }

        #endregion
    }
}
