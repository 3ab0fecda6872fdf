/*
 * Parses and formats warehouse location codes built from up to five segments: hall, aisle, rack,
 * floor and window. The segment order, widths and separators come from the configured format
 * string, or from a built-in default, and are turned into static start positions and lengths that
 * every instance shares. That layout is computed once, by the first constructor or ToString call
 * that finds the format unset. The string constructor cuts a fixed-length code into segments by
 * position, and ToString writes the segments back into the display format or the normalized
 * format.
 */
namespace CYBEREL.WMS.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using CYBEREL.WMS.Database.Client;
    using System.Configuration;

    public class Location
    {
        #region Parametry a nastaven? lokac?

        public string Hall { get; set; }
        public string Aisle { get; set; }
        public string Rack { get; set; }
        public string Floor { get; set; }
        public string Window { get; set; }
        public decimal Amount { get; set; }
        public int? ID { get; set; }
        public bool Blocked { get; set; }
        public bool ToReceipt { get; set; }
        public bool ToExpedition { get; set; }

        /// <summary>
        /// D?lka hal
        /// </summary>
        private static int _hallLength = 0;
        public int HallLength { get { return _hallLength; } }
        private static int _hallStartPos { get; set; }

        /// <summary>
        /// D?lka ulice
        /// </summary>
        private static int _aisleLength = 0;
        public int AisleLength { get { return _aisleLength; } }
        private static int _aisleStartPos { get; set; }

        /// <summary>
        /// D?elka regal
        /// </summary>
        private static int _rackLength = 0;
        public int RackLength { get { return _rackLength; } }
        private static int _rackStartPos { get; set; }

        /// <summary>
        /// D?lka patra
        /// </summary>
        private static int _floorLength = 0;
        public int FloorLength { get { return _floorLength; } }
        private static int _floorStartPos { get; set; }

        /// <summary>
        /// D?lka regal?ho patra
        /// </summary>
        private static int _windowLength = 0;
        public int WindowLength { get { return _windowLength; } }
        private static int _windowStartPos { get; set; }

        /// <summary>
        /// Form?t ?et?zce pro skl. lokace
        /// </summary>
        private static string _formatString = string.Empty;
        public string FormatString { get { return _formatString; } }

        /// <summary>
        /// Display ?et?ezc pro skl. lokace
        /// </summary>
        public static string DisplayString { get; set; }

        /// <summary>
        /// D?lka k?du ve form?tu pro lokace
        /// </summary>
        private static int _codeLength { get; set; }

        /// <summary>
        /// Metoda pro vytvo?en? form?tu loka?n?ch ?et?zc?
        /// </summary>
        private void SetLocationFormat()
        {
            // The static layout is built only while the format string is empty, so the
            // configuration is read once per process and every later instance reuses the same
            // positions.
            if (string.IsNullOrEmpty(_formatString))
            {
                _hallLength = _aisleLength = _rackLength = _floorLength = _windowLength = 0;
                // A start position of -1 marks a segment that does not appear in the format; the
                // constructor then leaves that segment null.
                _hallStartPos = _aisleStartPos = _rackStartPos = _floorStartPos = _windowStartPos = -1;
                _formatString = string.Empty;

                // When this display format is set, ToString uses it instead of the normalized
                // format.
                DisplayString = ConfigHelper.Configuration.LocationDisplayFormat;

                string AutoFormatString = string.IsNullOrEmpty(ConfigHelper.Configuration.LocationStrFormat) ? "[Hall:1]/[Aisle:2]/[Rack:2]/[Floor:3]/[Window:1]" : ConfigHelper.Configuration.LocationStrFormat;

                // Matches placeholders such as "[Aisle:2]": group 1 is the segment name, compared
                // case-insensitively, and group 2 is its width in characters. Names other than the
                // five segments are ignored, and their brackets stay in the format text.
                Regex reg = new Regex(@"\[([a-z]+)\:([0-9]+)\]", RegexOptions.IgnoreCase);
                MatchCollection lengthMatches = reg.Matches(AutoFormatString);

                foreach (Match regMatch in lengthMatches)
                {
                    if (regMatch.Groups.Count > 1)
                    {
                        switch (regMatch.Groups[1].Value.ToUpper())
                        {
                            case "HALL":
                                _hallLength = Convert.ToInt32(regMatch.Groups[2].Value);
                                break;
                            case "AISLE":
                                _aisleLength = Convert.ToInt32(regMatch.Groups[2].Value);
                                break;
                            case "RACK":
                                _rackLength = Convert.ToInt32(regMatch.Groups[2].Value);
                                break;
                            case "FLOOR":
                                _floorLength = Convert.ToInt32(regMatch.Groups[2].Value);
                                break;
                            case "WINDOW":
                                _windowLength = Convert.ToInt32(regMatch.Groups[2].Value);
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Strips the brackets and widths, leaving only the uppercased names, so the
                // default becomes "HALL/AISLE/RACK/FLOOR/WINDOW".
                reg = new Regex(@"(\[)([a-z]+)(\:[0-9]+\])", RegexOptions.IgnoreCase);
                _formatString = reg.Replace(AutoFormatString, "$2").ToUpper();

                string _tmpStr = _formatString;

                // Keys are the names' positions in the normalized string, so sorting by key puts
                // the segments in left-to-right order.
                Dictionary<int, string> AscSortedKeys = new Dictionary<int, string>();
                if (_tmpStr.IndexOf("HALL") > -1)
                    AscSortedKeys.Add(_tmpStr.IndexOf("HALL"), "HALL");

                if (_tmpStr.IndexOf("AISLE") > -1)
                    AscSortedKeys.Add(_tmpStr.IndexOf("AISLE"), "AISLE");

                if (_tmpStr.IndexOf("RACK") > -1)
                    AscSortedKeys.Add(_tmpStr.IndexOf("RACK"), "RACK");

                if (_tmpStr.IndexOf("FLOOR") > -1)
                    AscSortedKeys.Add(_tmpStr.IndexOf("FLOOR"), "FLOOR");

                if (_tmpStr.IndexOf("WINDOW") > -1)
                    AscSortedKeys.Add(_tmpStr.IndexOf("WINDOW"), "WINDOW");

                var sortList = AscSortedKeys.OrderBy(p => p.Key);

                // Segments are handled left to right, and each name is replaced by zeros of its
                // real width before the next position is read. This makes every start position an
                // offset into the real code rather than into the name template. With the default
                // format, HALL is at 0 and becomes "0". AISLE is then found at 2, RACK at 5, FLOOR
                // at 8 and WINDOW at 12, which gives "0/00/00/000/0".
                foreach (KeyValuePair<int, string> kvp in sortList)
                {
                    switch (kvp.Value)
                    {
                        case "HALL":
                            _hallStartPos = _tmpStr.IndexOf("HALL");
                            _tmpStr = _tmpStr.Replace("HALL", new string('0', _hallLength));
                            break;
                        case "AISLE":
                            _aisleStartPos = _tmpStr.IndexOf("AISLE");
                            _tmpStr = _tmpStr.Replace("AISLE", new string('0', _aisleLength));
                            break;
                        case "RACK":
                            _rackStartPos = _tmpStr.IndexOf("RACK");
                            _tmpStr = _tmpStr.Replace("RACK", new string('0', _rackLength));
                            break;
                        case "FLOOR":
                            _floorStartPos = _tmpStr.IndexOf("FLOOR");
                            _tmpStr = _tmpStr.Replace("FLOOR", new string('0', _floorLength));
                            break;
                        case "WINDOW":
                            _windowStartPos = _tmpStr.IndexOf("WINDOW");
                            _tmpStr = _tmpStr.Replace("WINDOW", new string('0', _windowLength));
                            break;
                        default:
                            break;
                    }
                }

                // The total code length includes the separators; it is 13 for the default format,
                // and the string constructor accepts only codes of exactly this length.
                _codeLength = _tmpStr.Length;
            }
        }

        #endregion

        /// <summary>
        /// P?etypovac? konstruktor na ?et?zec
        /// </summary>
        /// <param name="locStr">?et?zec lokace pro p?etypov?n?</param>
        public Location(string locStr)
        {
            // The static positions must be loaded before they are used to slice the code.
            SetLocationFormat();

            {
                // Only the length is checked. Separator characters and segment contents are not
                // validated, and segments are copied without trimming, so "A/01/02/003/1" gives
                // Hall "A", Aisle "01" and Floor "003".
                if (locStr.Length == _codeLength)
                {
                    Hall = _hallStartPos > -1 ? locStr.Substring(_hallStartPos, _hallLength) : null;
                    Aisle = _aisleStartPos > -1 ? locStr.Substring(_aisleStartPos, _aisleLength) : null;
                    Rack = _rackStartPos > -1 ? locStr.Substring(_rackStartPos, _rackLength) : null;
                    Floor = _floorStartPos > -1 ? locStr.Substring(_floorStartPos, _floorLength) : null;
                    Window = _windowStartPos > -1 ? locStr.Substring(_windowStartPos, _windowLength) : null;
                }
                else
                {
                    // Any code whose length differs from the configured code length is rejected
                    // here, before any segment is set.
                    throw new Exception("Chybný kód lokace! Délka kódu neodpovídá!");
                }
            }
        }

        /// <summary>
        /// Konstruktor bez parametr?
        /// </summary>
        public Location()
        {
            // A null ID marks a location object that has no database identity yet.
            ID = null;
            SetLocationFormat();
        }

        /// <summary>
        /// P?etypov?n? t??dy na ?et?zec - zobrazuje normovan? form?t lokac
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The layout is loaded here as well, so a location created through the parameterless
            // constructor can still be formatted.
            SetLocationFormat();

            // Each segment name in the chosen template is replaced by that segment's value, and a
            // null segment becomes an empty string. For example, Hall "A", Aisle "01", Rack "02",
            // Floor "003" and Window "1" turn the normalized template into "A/01/02/003/1".
            if (string.IsNullOrEmpty(DisplayString))
            {
                return _formatString.ToUpper()
                    .Replace("HALL", Hall != null ? Hall : string.Empty)
                    .Replace("AISLE", Aisle != null ? Aisle : string.Empty)
                    .Replace("RACK", Rack != null ? Rack : string.Empty)
                    .Replace("FLOOR", Floor != null ? Floor : string.Empty)
                    .Replace("WINDOW", Window != null ? Window : string.Empty);
            }
            else
            {
                // The display template is uppercased before the names are replaced, so any literal
                // text in it is also returned in uppercase.
                return DisplayString.ToUpper()
                    .Replace("HALL", Hall != null ? Hall : string.Empty)
                    .Replace("AISLE", Aisle != null ? Aisle : string.Empty)
                    .Replace("RACK", Rack != null ? Rack : string.Empty)
                    .Replace("FLOOR", Floor != null ? Floor : string.Empty)
                    .Replace("WINDOW", Window != null ? Window : string.Empty);
            }
        }
    }
}
