/*
 * Turns one tab-separated table row into a group point record: an id, a name, scene and group
 * point ids, an X and Z position and a facing. When DataProvider.IsDelayLoad is false, Load parses
 * every column at once. Otherwise Load keeps the raw row and parses only the leading id, and Init
 * later fills the remaining fields from that stored row and drops it. GetId returns the key in
 * both modes.
 */
using Shark;
using System;
using System.Globalization;


namespace Shark {
    public class Tab_SceneGroupPoint : IDataUnit {
        public int Id;
        public string Name;
        public int SceneID;
        public int GroupPointID;
        public float PosX;
        public float PosZ;
        public float FaceDirection;
        /// <summary>
        /// Holds the raw row only between a delayed Load and Init; it is empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;

        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // The id is the text before the first tab, e.g. "7\tGate\t..." gives 7; a row with
                // no tab makes IndexOf return -1 and Substring throw.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] lines = dataRow.Split('\t');
                this.Id = int.Parse(lines[0]);
                this.Name = lines[1];
                this.SceneID = int.Parse(lines[2]);
                this.GroupPointID = int.Parse(lines[3]);
                // InvariantCulture keeps "." as the decimal separator, so "12.5" parses as 12.5
                // whatever the machine's locale.
                this.PosX = float.Parse(lines[4], CultureInfo.InvariantCulture);
                this.PosZ = float.Parse(lines[5], CultureInfo.InvariantCulture);
                this.FaceDirection = float.Parse(lines[6], CultureInfo.InvariantCulture);
                this.mIsInit = true;
            }
        }

        public int GetId() {
            return this.Id;
        }

        private void Init() {
            string[] lines = this.dataRow.Split('\t');
            this.Name = lines[1];
            this.SceneID = int.Parse(lines[2]);
            this.GroupPointID = int.Parse(lines[3]);
            this.PosX = float.Parse(lines[4], CultureInfo.InvariantCulture);
            this.PosZ = float.Parse(lines[5], CultureInfo.InvariantCulture);
            this.FaceDirection = float.Parse(lines[6], CultureInfo.InvariantCulture);
            this.mIsInit = true;
            this.dataRow = string.Empty;
        }

        /// <summary>
        /// Becomes true after a full parse by either path and stays false after a delayed Load.
        /// </summary>
        private bool mIsInit = false;
    }
}
