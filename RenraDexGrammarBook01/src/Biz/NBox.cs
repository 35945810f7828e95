using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenraDex.Grammar.Book01.Biz
{
    /**
     * NBox는 Name-Value의 학장을 Hash구조로 담을 수 있도록 해주는 기능을 제공합니다. 
     */
    public class NBox : NHashtable
    {
        /// <summary>
        /// Every value in the underlying table must be an ArrayList of the values for one key. A
        /// value written through the inherited Hashtable indexer makes the casts below throw
        /// InvalidCastException.
        /// </summary>
        private string keyName;
        /// <summary>
        /// When true, a missing value reads as "" or 0 instead of null or an exception. Both
        /// constructors set it to true.
        /// </summary>
        private bool nullToInitialize;

        /**
         * 생성자 
         */
        public NBox()
        {
            nullToInitialize = true;
        }

        /**
         * key가 있는 생성자 
         */
        public NBox(string key)
        {
            this.keyName = key;
            this.nullToInitialize = true;
        }

        /**
         * 해당 Key에 몇개의 데이터가 있는지 조회 
         * @param 해당 Key 
         * @return 해당 Key에 대한 데이터 개수 
         */
        public int KeySize(Object key)
        {
            // An absent key gives 0 rather than an exception.
            if (base.Contains(key))
            {
                return ((ArrayList)base.Get(key)).Count;
            }
            else
                return 0;
        }

        /**
         * NBox에 Key-Value값을 저장합니다. 
         * 저장시에 동일 Key가 이미 존재하는 경우에는 또 하나의 데이터가 추가되고, 
         * 존재하지 않는 경우에는 새로운 데이터가 별도의 캐쉬에 저장됩니다. 
         * @param Key 
         * @param Value 
         */
        public override void Add(Object key, Object val)
        {
            ArrayList valList;
            // Repeated Add appends. Add("a", 1) then Add("a", 2) stores {1, 2}, and KeySize("a")
            // is then 2.
            if (base.ContainsKey(key)) // 기존 캐쉬에 존재하는 경우
            {
                valList = (ArrayList)base.Get(key);
                valList.Add(val);
                base.Remove(key);
                base.Add(key, valList);
            }
            else // 기존 캐쉬에 존재하지 않는 경우
            {
                valList = new ArrayList();
                valList.Add(val);
                base.Add(key, valList);
            }
        }

        /**
         * NBox에 Key-value값을 저장합니다. 저장시에 동일 Key가 이미 존재하는 경우에도 다른 데이터 추가로 가지 않고, 교체가 일어나며, 
         * 
         * @param Key
         * @param Value
         */
        public void Set(Object key, Object val)
        {
            ArrayList valList;
            if (base.ContainsKey(key)) // 기존 캐쉬에 존재하는 경우
            {
                
                // Only the first value is replaced and later ones stay. After Add("a", 1),
                // Add("a", 2), Set("a", 9) the values are {9, 2}.
                valList = (ArrayList)base.Get(key);
                valList[0] = val;
                base.Remove(key);
                base.Add(key, valList);
            }
            else // 기존 캐쉬에 존재하지 않는 경우
            {
                valList = new ArrayList();
                valList.Add(val);
                base.Add(key, valList);
            }
        }

        /// <summary>
        /// Returns only the first value. A stored null and an absent key both give null.
        /// </summary>
        public override Object Get(Object key)
        {
            Object result = null;
            if (base.ContainsKey(key))
            {
                ArrayList arrayList = (ArrayList)base.Get(key);
                result = arrayList[0];
            }
            return result;
        }

        /**
        * Int 형의 index를 더 가진 메서드 
        * Key에 해당하는 값중에, 지정된 index에 매핑되는 위치의 값을 리턴합니다. 
        */
        public Object Get(Object key, int index)
        {
            Object result = null;
            if (base.ContainsKey(key))
            {
                ArrayList arrayList = (ArrayList)base.Get(key);
                // Only an index at or beyond Count yields null. A negative index reaches
                // ArrayList, which throws ArgumentOutOfRangeException.
                if (index < arrayList.Count)
                    result = arrayList[index];
            }
            return result;
        }


        /**
          * NBox에 String Type Value를 저장합니다. 
          * 저장시에 동일 Key가 이미 존재하는 경우에는 또 하나의 데이터가 추가되고, 
          * 존재하지 않는 경우에는 새로운 데이터가 별도의 캐쉬에 저장됩니다. 
          * @param Key 
          * @param Value 
          */
        public void AddString(Object key, string val)
        {
            this.Add(key, val);
        }

        /**
         * NBox에 String Type Value를 저장합니다. 저장시에 동일 Key가 이미 존재하는 경우에도 다른 데이터 추가로 가지 않고, 교체가 일어나며, 
         * 
         * @param Key
         * @param Value
         */
        public void SetString(Object key, string val)
        {
            this.Set(key, val);
        }
        /**
         * Key에 대한 String Type 데이터 값을 가져옵니다. 
         * 데이터의 Key가 존재하지 않는 경우에는 null을 리턴합니다. 
         * @param key 
         * @return Key에 대응되는 String Type으로 리턴 
         */
        public string GetString(Object key)
        {
            Object result = this.Get(key);
            if (result == null)
            {
                // Also taken when the stored value itself is null.
                if (nullToInitialize)
                {
                    return "";
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return result.ToString();
            }
        }

        public string GetString(Object key, int index)
        {
            Object result = this.Get(key, index);
            if (result == null)
            {
                if (nullToInitialize)
                {
                    return "";
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return result.ToString();
            }
        }

        /**
          * NBox에 Int Type Value를 저장합니다. 
          * 저장시에 동일 Key가 이미 존재하는 경우에는 또 하나의 데이터가 추가되고, 
          * 존재하지 않는 경우에는 새로운 데이터가 별도의 캐쉬에 저장됩니다. 
          * @param Key 
          * @param Value 
          */
        public void AddInt(Object key, int val)
        {
            this.Add(key, val);
        }

        /**
      * NBox에 Int Type Value를 저장합니다. 저장시에 동일 Key가 이미 존재하는 경우에도 다른 데이터 추가로 가지 않고, 교체가 일어납니다. 
      * 
      * @param Key
      * @param Value
      */
        public void SetInt(Object key, int val)
        {
            this.Set(key, val);
        }

        /**
        * Key에 대한 Int Type 데이터 값을 가져옵니다. 
        * 데이터의 Key가 존재하지 않거나, Int형으로 형변환을 수행할 수 없는 경우에는 예외가 발생합니다. 
        * @param key 
        * @return Key에 대응되는 Int Type으로 리턴 
        */
        public int GetInt(Object key)
        {
            Object result = this.Get(key);
            // A null or empty-string value counts as missing. It gives 0 when nullToInitialize is
            // set, otherwise an exception.
            if (result == null || result.ToString() == "")
            {
                if (nullToInitialize)
                {
                    return 0;
                }
                throw new Exception("해당 키에 대한 값이 존재하지 않음 - KEY : " + (key == null ? null : key.ToString()));
            }
            try
            {
                // int.Parse follows the current culture. A value such as "3.5", or one outside
                // Int32 range, ends in the FormatException below, which carries no inner
                // exception.
                return int.Parse(result.ToString());
            }
            catch
            {
                throw new FormatException("해당 키에 대한 값을 정수형으로 변환할수 없음 - KEY : " + (key == null ? null : key.ToString()));
            }
        }

        /** Int 형의 index를 더 가진 메서드 **/
        public int GetInt(Object key, int index)
        {
            Object result = this.Get(key, index);
            // Unlike GetInt(key), an empty string is not treated as missing here, and parse errors
            // are not wrapped. int.Parse throws its own FormatException or OverflowException.
            if (result == null)
            {
                if (nullToInitialize)
                {
                    return 0;
                }
                throw new Exception("해당 키에 대한 값(혹은 해당 인덱스에 해당하는 값)이 존재하지 않음 - KEY : " + (key == null ? null : key.ToString())
                + ", INDEX : " + index);
            }
            return int.Parse(result.ToString());
        }

        /** NBox가 가진 모든 데이터를 String 형식으로 리턴합니다. **/
        public override String ToString()
        {
            StringBuilder output = new StringBuilder();
            // keyName is null after the parameterless constructor, giving "NBox[] = ". Keys follow
            // Hashtable enumeration order, not insertion order. Key "a" holding 1 and 2 prints as
            // "a{1, 2} ".
            output.Append("NBox[" + keyName + "] = ");
            IDictionaryEnumerator eKey = base.GetEnumerator();
            while (eKey.MoveNext())
            {
                output.Append(eKey.Key + "{");
                ArrayList valueList = (ArrayList)base.Get(eKey.Key);
                IEnumerator eVal = valueList.GetEnumerator();
                for (int i = 0; i < this.KeySize(eKey.Key); i++)
                {
                    output.Append(valueList[i]);
                    if (KeySize(eKey.Key) - 1 > i)
                    {
                        output.Append(", ");
                    }
                }
                output.Append("} ");
            }
            return output.ToString();
        }

        /// <summary>
        /// Affects only later reads; stored values are unchanged.
        /// </summary>
        public void SetNullToInitialize(bool val)
        {
            this.nullToInitialize = val;
        }

        /**
         * @param key 
         * @param val 
         */
        public void AddDouble(Object key, double val)
        {
            this.Add(key, val);
        }

        public void SetDouble(Object key, double val)
        {
            this.Set(key, val);
        }

        /**
        * Key에 대한 Double Type 데이터 값을 가져옵니다. 
        * 데이터의 Key가 존재하지 않거나, Double형으로 형변환을 수행할 수 없는 경우에는 예외가 발생합니다. 
        * @param key 
        * @return Key에 대응되는 Double Type으로 리턴 
        */
        public double GetDouble(Object key)
        {
            Object result = this.Get(key);
            if (result == null || result.ToString() == "")
            {
                if (nullToInitialize)
                {
                    return double.Parse("0");
                }
                throw new Exception("해당 키에 대한 값이 존재하지 않음 - KEY : " + (key == null ? null : key.ToString()));
            }
            try
            {
                // double.Parse uses the current culture, so the accepted decimal separator depends
                // on it.
                return double.Parse(result.ToString());
            }
            catch
            {
                throw new FormatException("해당 키에 대한 값을 정수형으로 변환할수 없음 - KEY : " + (key == null ? null : key.ToString()));
            }
        }

        /** Int 형의 index를 더 가진 메서드 **/
        public double GetDouble(Object key, int index)
        {
            Object result = this.Get(key, index);
            if (result == null)
            {
                if (nullToInitialize)
                {
                    return double.Parse("0");
                }
                throw new Exception("해당 키에 대한 값(혹은 해당 인덱스에 해당하는 값)이 존재하지 않음 - KEY : " + (key == null ? null : key.ToString())
                + ", INDEX : " + index);
            }
            // As in GetInt(key, index), an empty string is parsed rather than treated as missing.
            return double.Parse(result.ToString());
        }
    }
}
