/*
 * Holds one complete setup as a plain data object with no logic of its own. It records system
 * identity strings, counts of fitted units, and per-position item lists for the nosepiece,
 * turrets, wheels and condenser. It also carries interlock and shortcut tables and a long series
 * of port, display, knob and mode settings. SetupFileAccess writes and reads a whole instance as
 * XML with XmlSerializer, which works on the public fields and needs the public parameterless
 * constructor. Collections start initialized, so a fresh instance serializes with empty lists
 * rather than missing elements.
 */
namespace TorraTix.Wrapper
{
    using System.Collections.Generic;

    public class SetupFile
    {
        public string SystemName;
        public string AppVer;
        public string CPUVer;
        public ulong AccessoryMask;

        public int NumOfRevo;
        public int NumOfCondenser;
        public int NumOfFL1;
        public int NumOfFL2;

		public List<Item> Nosepice = new List<Item>();
        public int Rotation;
        public List<ObjectInfo> CustomNosepice = new List<ObjectInfo>();
        public List<bool> SafetyPos = new List<bool>();
        public int SafetySetting;
        public bool FL1Enable;
        public int FL1Pos;
        public bool FL2Enable;
        public int FL2Pos;
        public bool LightPathEnable;
        public int LightPathPos;
        /// <summary>
        /// Two-element arrays, the same shape as the toggle address arrays in ToggleMgr.
        /// </summary>
        public int[] Toggle1 = new int[2];
        public int[] Toggle2 = new int[2];
        public List<Item> FLTurret1 = new List<Item>();
        public List<Item> FLTurret2 = new List<Item>();
        public List<FilterInfo> CustomFilterCube = new List<FilterInfo>();
        public List<Item> CustomDichroicMirror = new List<Item>();
        public List<Item> ExciterWheel = new List<Item>();
        public List<Item> CustomExciterWheel = new List<Item>();
        public List<Item> BarrierWheel = new List<Item>();
        public List<Item> CustomBarrierWheel = new List<Item>();
        public List<Item> Condenser = new List<Item>();
        public List<Item> CustomCondenser = new List<Item>();

        public List<RevoInterlockType> NosepieceInterlock = new List<RevoInterlockType>();
        public List<uint> ShortcutKey = new List<uint>();
        public List<int> CiCondenserInterlock = new List<int>();

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, so removing this would break
        /// both saving and loading.
        /// </summary>
        public SetupFile() { }

		public int EPIPort;

		public int DIAPort;

		public int DSC1Maker;

		public int DSC2Maker;

		public int DSC1Port;

		public int DSC2Port;

		public int MainDispPattern;

		public int MainDispBuzzer;

		public int MainDisplay;

		public int MainPowerPattern;

		public int MainZKobEnable;

		public int CaptureSetting;

		public int Turret1Speed;

		public int Turret2Speed;

		public bool SWEnable;

		public bool DialampHandleEnable;

		public bool LcdLightEnable;

		public bool DialampManagementEnable;

		public bool EcoModeEnable;

		public int EcoModeTime;

		public int ErgoDisplay;

		public int ErgoBuzzerEnable;

		public int ErgoXKnobSpeed;

		public int ErgoYKnobSpeed;

		public int ErgoZKnobSpeed;

		public int ErgoXKnobEnable;

		public int ErgoYKnobEnable;

		public int ErgoZKnobEnable;

		public bool RemoteEnable;

		public int DiaLampMounted;
}
}
