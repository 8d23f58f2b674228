/*
 * Adapts a generic enumerator of string-keyed JsonData pairs to the non-generic
 * IDictionaryEnumerator interface, so each pair appears as a DictionaryEntry; every member
 * forwards to the wrapped enumerator.
 */
using System.Collections;
using System.Collections.Generic;

namespace LitJson {
  internal class OrderedDictionaryEnumerator : IDictionaryEnumerator {
	private IEnumerator<KeyValuePair<string, JsonData>> list_enumerator;

    public object Current {
	  get { return Entry; }
	}

    public DictionaryEntry Entry {
      get {
	    // This reads the wrapped enumerator's Current, so it is only meaningful after MoveNext has
	    // returned true.
	    KeyValuePair<string, JsonData> curr = list_enumerator.Current;
	    return new DictionaryEntry (curr.Key, curr.Value);
	  }
    }

    public object Key {
      get { return list_enumerator.Current.Key; }
    }

    public object Value {
      get { return list_enumerator.Current.Value; }
    }

    public OrderedDictionaryEnumerator(IEnumerator<KeyValuePair<string, JsonData>> enumerator) {
	  list_enumerator = enumerator;
    }

	public bool MoveNext () {
	  return list_enumerator.MoveNext ();
	}

    public void Reset() {
	  list_enumerator.Reset ();
    }
  }
}
