/*
 * Turns a tab-separated row of eight columns into a face-and-clothing record of integer ids and
 * icon names. Load parses all columns unless DataProvider.IsDelayLoad is set. In that case it
 * keeps the text and parses only the Id, and Init later fills the other seven fields from that
 * text before clearing it.
 */
using System;

namespace Shark
{
    public class Tab_KneadFaceOClothing : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public int Id;
        public int MenPai;
        public int Sex;
        public int PupilColor;
        public string PupilIcon;
        public int HairModelId;
        public string HairModelIcon;
        public int PlayerSkinBaseId;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads only the text before the first tab; a row without a tab makes Substring
                // throw.
                Id = System.Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least eight columns; fewer throw IndexOutOfRangeException, and
                // extra ones are ignored.
                var fields = dataRow.Split('\t');
                Id = Int32.Parse(fields[0]);
                MenPai = Int32.Parse(fields[1]);
                Sex = Int32.Parse(fields[2]);
                PupilColor = Int32.Parse(fields[3]);
                // The icon columns are stored as raw text, so empty cells give empty strings.
                PupilIcon = fields[4];
                HairModelId = Int32.Parse(fields[5]);
                HairModelIcon = fields[6];
                PlayerSkinBaseId = Int32.Parse(fields[7]);
                mIsInit = true;
            }
        }
        public System.Int32 GetId(){
            return Id;
        }

        private void Init()
        {
            // Init starts at column 1 because Id was already set by the delayed Load.
            var fields = dataRow.Split('\t');
            MenPai = Int32.Parse(fields[1]);
            Sex = Int32.Parse(fields[2]);
            PupilColor = Int32.Parse(fields[3]);
            PupilIcon = fields[4];
            HairModelId = Int32.Parse(fields[5]);
            HairModelIcon = fields[6];
            PlayerSkinBaseId = Int32.Parse(fields[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
