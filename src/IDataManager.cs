/*
 * Contract for a key-value store of player data. It offers typed loaders, a generic getter, saving
 * and deletion, each available both by DataKey and by raw string. getMap and setMap expose the
 * whole backing dictionary.
 */
using System.Collections;

public interface IDataManager
{
	IDictionary getMap();
	void setMap (IDictionary map);

	void saveData<T> (DataKey key, T value, bool addToMap = true);
	void saveData<T> (string key, T value, bool addToMap = true);

	string loadStringData (DataKey key, bool addMap = true);
	bool loadBoolData (DataKey key);
	int loadIntData (DataKey key);
	long loadLongData (DataKey key);
	float loadFloatData (DataKey key);
	double loadDoubleData (DataKey key);
	IDictionary loadDictionaryData (DataKey key);
	T getData<T> (DataKey key);

	bool deleteData (DataKey key);

	//Use these functions if accessing secondary data i.e. data which doesn't need to persist for cloud
	string loadStringData (string key, bool addMap = true);
	bool loadBoolData (string key);
	int loadIntData (string key);
	long loadLongData (string key);
	float loadFloatData (string key);
	double loadDoubleData (string key);
	IDictionary loadDictionaryData (string key);
	bool deleteData (string key);
	T getData<T> (string key);
}
