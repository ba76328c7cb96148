namespace UnitSimulator
{
    /// <summary>
    /// The state of one simulated unit; commands change it and announcements are built from it.
    /// </summary>
    public class SimulatedUnit
    {
        private const int ANNOUNCEMENT_FIELDS_COUNT = 21;

        public string Ip { get; set; }

        public string SubnetMask { get; set; }

        public string DefaultGateway { get; set; }

        public string Mac { get; set; }

        public string IpMethod { get; set; }

        public string Name { get; set; }

        public string FirmwareVersion { get; set; }

        public string ModelText { get; set; }

        public string SerialNumber { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool IsBlinking { get; set; }

        /// <summary>
        /// The 21 ';'-separated fields in the places UnitInfo reads them; the others stay empty.
        /// </summary>
        public string ToAnnouncement()
        {
            var fields = new string[ANNOUNCEMENT_FIELDS_COUNT];
            fields[0] = "UNIT";
            fields[1] = Ip;
            fields[2] = SubnetMask;
            fields[3] = DefaultGateway;
            fields[4] = Mac;
            fields[5] = IpMethod;
            fields[9] = Name;
            fields[11] = FirmwareVersion;
            fields[18] = ModelText;
            fields[19] = SerialNumber;
            return string.Join(";", fields);
        }
    }
}
