using System;

namespace MineCraft_Update
{
    /// <summary>
    /// Stores up to 50 devices as "Name,IP" or "Name,IP,Alias" strings; a comma inside a name or IP
    /// would shift the fields.
    /// </summary>
    public class Devices
    {
        public int Count=0;
        private string _name = string.Empty;
        private string _ip= string.Empty;
        private string _remove = string.Empty;
        /// <summary>
        /// Always Count - 1, the index of the last entry; loops run up to it inclusive.
        /// </summary>
        public int RealCount = -1;
        private Array arr;
        public string[] device=new string[50];

        private char[] charComma = { ',' };

        /// <summary>
        /// The constructor stores the first entry; Name and IP keep these values after later edits
        /// or removals.
        /// </summary>
        public Devices(string Name, string Ip)
        {
            _name = Name;
            _ip = Ip;
            device[Count] = Name + ',' + Ip;
            Count++;
            RealCount++;          
        }

        /// <summary>
        /// A 51st entry overflows the fixed array and throws.
        /// </summary>
        public void Add(string Name,string IP)
        {
            device[Count] = Name + ',' + IP;
            Count++;
            RealCount++;
        }


        public int count
        {
            get
            {
                return Count;
            }            
        }

        
        public string Name
        {
            get 
            {
                return _name;
            }          
        }

        
        public string IP
        {
            get
            {
                return _ip;
            }
        }

        
        public string Removed
        {
            get
            {
                return _remove;
            }
        }

        public string GetName(int Number)
        {
            arr = device[Number].Split(charComma);
            return arr.GetValue(0).ToString();
        }

        public string Get_ip(string Name)
        {
            for (int i = 0; i <= RealCount; i++)
            {
                arr = device[i].Split(charComma);
                string DeviceName = arr.GetValue(0).ToString();
                if (DeviceName == Name)
                {
                    string IP = arr.GetValue(1).ToString();
                    return IP;
                }
            }
            // Callers get the string "false", not null, when no entry matches.
            return "false";
        }

        public void Set_Alias(string Name,string Alias)
        {
            for (int i = 0; i <= RealCount; i++)
            {
                arr = device[i].Split(charComma);
                string DeviceName = arr.GetValue(0).ToString();
                string IP = arr.GetValue(1).ToString();
                if (DeviceName == Name)
                {
                    // Every matching entry is rewritten, and any earlier alias is replaced.
                    device[i] = DeviceName + "," + IP + "," + Alias;               
                }
            }
        }

        public bool Set_ip(string Name,string Ip)
        {
            for (int i = 0; i <= RealCount; i++)
            {
                arr = device[i].Split(charComma);
                string DeviceName = arr.GetValue(0).ToString();
                if(DeviceName==Name)
                {
                    device[i] = DeviceName + ',' + Ip + (arr.Length == 3 ? "," + arr.GetValue(2) : string.Empty);
                    return true;
                }                
            }
            return false;
        }

        /// <summary>
        /// Builds a fresh array without index Number; an index outside the entries removes nothing.
        /// </summary>
        public void Remove(int Number)
        {
            string[] temp = device;
            int a = 0;
            device = new string[50];

             for (int i = 0; i <= RealCount; i++)
            {
                if (i != Number)
                {
                    device[a] = temp[i];
                    a++;
                }
            }
            Count = a;
            RealCount = a - 1;
        }

        /// <summary>
        /// Drops every entry with this name and records it in Removed.
        /// </summary>
        public void RemoveName(string Name)
        {
            string[] temp = device;
            int a = 0;
            device = new string[50];

            for (int i = 0; i <= RealCount; i++)
            {
                Array ar = temp[i].Split(',');
                string DeviceName = ar.GetValue(0).ToString();
                if (DeviceName != Name)
                {
                    device[a] = temp[i];
                    a++;
                }
                else
                    _remove = DeviceName;
            }
            Count = a;
            RealCount = a - 1;
        }

        public string post()
        {
            string datos = string.Empty;

            for (int i = 0; i <= RealCount; i++)
            {
                arr = device[i].Split(charComma);
                string DeviceName = arr.GetValue(0).ToString();
                string IP = arr.GetValue(1).ToString();
                if (DeviceName != null)
                    datos += DeviceName + ": " + IP + "\r\n";
            }
            return datos;
        }

        public string postNames()
        {
            string datos = string.Empty;
            for (int i = 0; i <= RealCount; i++)
            {
                arr = device[i].Split(charComma);
                // Only entries carrying an alias are listed, each followed by '*'.
                if(arr.Length==3)
                {
                    string DeviceName = arr.GetValue(0).ToString();   
                    if (DeviceName != null)
                        datos += DeviceName + '*';
                }
            }
            return datos;
        }

        public string postIps()
        {
            string datos = string.Empty;
            for (int i = 0; i <= RealCount; i++)
            {
                arr = device[i].Split(charComma);
                string IP = arr.GetValue(1).ToString();
                if (IP != null)
                    datos += IP + '*';
            }
            return datos;
        }

        public string postLast()
        {
            // With no entries RealCount is -1, so this throws.
            arr = device[RealCount].Split(charComma);                
            string DeviceName = arr.GetValue(0).ToString();
            string IP = arr.GetValue(1).ToString();
            return DeviceName + '*' + IP;
        }
    }
}
