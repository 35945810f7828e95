using System;
using System.Collections;

namespace RenraDex.Grammar.Book01.Biz
{
    /**
     * NHashtable은 Hashtable의 성능향상을 위한 클래스입니다.
     * 내부적으로 캐쉬를 두어서 데이터가 변경된 경우에만 전체 데이터를 다시 HashCode를 하도록 되어있는
     * Hashtable의 동작을 수정하여서, Key로 데이터를 조회할때에 반복문을 돌아서 조회하도록 하였습니다.
     * 
     * ■ 용도
     * 1) Key를 위한 Object는 String형으로만 사용해야 합니다.
     *    String은  equals가 성능이 다른 Class에 비해서 좋기 때문입니다.
     * 2) 적은양의 데이터를 캐쉬해두는 경우에 유리합니다.
     * 3) 많이 변경되는 Data에 유리합니다.
     */
    public class NHashtable : Hashtable
    {
        /// <summary>
        /// A linear scan that matches keys by ToString, so 1 and "1" collide here though
        /// ContainsKey tells them apart. A null key throws NullReferenceException, and no match
        /// gives null.
        /// </summary>
        public virtual Object Get(Object key)
        {
            Object result = null;
            IDictionaryEnumerator e = base.GetEnumerator();
            while (e.MoveNext())
            {
                if (key.ToString() == e.Key.ToString())
                {
                    result = e.Value;
                    break;
                }
            }
            return result;
        }
    }
}
