using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='PlaceIdSearchCallback']"
	[Register ("com/here/sdk/search/PlaceIdSearchCallback", "", "Com.Here.Sdk.Search.IPlaceIdSearchCallbackInvoker")]
	public interface IPlaceIdSearchCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='PlaceIdSearchCallback']/method[@name='onPlaceIdSearchCompleted' and count(parameter)=2 and parameter[1][@type='com.here.sdk.search.SearchError'] and parameter[2][@type='com.here.sdk.search.Place']]"
		[Register ("onPlaceIdSearchCompleted", "(Lcom/here/sdk/search/SearchError;Lcom/here/sdk/search/Place;)V", "GetOnPlaceIdSearchCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_Handler:Com.Here.Sdk.Search.IPlaceIdSearchCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnPlaceIdSearchCompleted (SearchError p0, Place? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='PlaceIdSearchCallbackExtended']"
	[Register ("com/here/sdk/search/PlaceIdSearchCallbackExtended", "", "Com.Here.Sdk.Search.IPlaceIdSearchCallbackExtendedInvoker")]
	public interface IPlaceIdSearchCallbackExtended : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='PlaceIdSearchCallbackExtended']/method[@name='onPlaceIdSearchExtendedCompleted' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.SearchError'] and parameter[2][@type='com.here.sdk.search.Place'] and parameter[3][@type='com.here.sdk.search.ResponseDetails']]"
		[Register ("onPlaceIdSearchExtendedCompleted", "(Lcom/here/sdk/search/SearchError;Lcom/here/sdk/search/Place;Lcom/here/sdk/search/ResponseDetails;)V", "GetOnPlaceIdSearchExtendedCompleted_Lcom_here_sdk_search_SearchError_Lcom_here_sdk_search_Place_Lcom_here_sdk_search_ResponseDetails_Handler:Com.Here.Sdk.Search.IPlaceIdSearchCallbackExtendedInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnPlaceIdSearchExtendedCompleted (SearchError p0, Place? p1, ResponseDetails? p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='SearchCallback']"
	[Register ("com/here/sdk/search/SearchCallback", "", "Com.Here.Sdk.Search.ISearchCallbackInvoker")]
	public interface ISearchCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='SearchCallback']/method[@name='onSearchCompleted' and count(parameter)=2 and parameter[1][@type='com.here.sdk.search.SearchError'] and parameter[2][@type='java.util.List&lt;com.here.sdk.search.Place&gt;']]"
		[Register ("onSearchCompleted", "(Lcom/here/sdk/search/SearchError;Ljava/util/List;)V", "GetOnSearchCompleted_Lcom_here_sdk_search_SearchError_Ljava_util_List_Handler:Com.Here.Sdk.Search.ISearchCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnSearchCompleted (SearchError p0, IList<Place>? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='SearchCallbackExtended']"
	[Register ("com/here/sdk/search/SearchCallbackExtended", "", "Com.Here.Sdk.Search.ISearchCallbackExtendedInvoker")]
	public interface ISearchCallbackExtended : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='SearchCallbackExtended']/method[@name='onSearchExtendedCompleted' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.SearchError'] and parameter[2][@type='java.util.List&lt;com.here.sdk.search.Place&gt;'] and parameter[3][@type='com.here.sdk.search.ResponseDetails']]"
		[Register ("onSearchExtendedCompleted", "(Lcom/here/sdk/search/SearchError;Ljava/util/List;Lcom/here/sdk/search/ResponseDetails;)V", "GetOnSearchExtendedCompleted_Lcom_here_sdk_search_SearchError_Ljava_util_List_Lcom_here_sdk_search_ResponseDetails_Handler:Com.Here.Sdk.Search.ISearchCallbackExtendedInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnSearchExtendedCompleted (SearchError p0, IList<Place>? p1, ResponseDetails? p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='SuggestCallback']"
	[Register ("com/here/sdk/search/SuggestCallback", "", "Com.Here.Sdk.Search.ISuggestCallbackInvoker")]
	public interface ISuggestCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='SuggestCallback']/method[@name='onSuggestCompleted' and count(parameter)=2 and parameter[1][@type='com.here.sdk.search.SearchError'] and parameter[2][@type='java.util.List&lt;com.here.sdk.search.Suggestion&gt;']]"
		[Register ("onSuggestCompleted", "(Lcom/here/sdk/search/SearchError;Ljava/util/List;)V", "GetOnSuggestCompleted_Lcom_here_sdk_search_SearchError_Ljava_util_List_Handler:Com.Here.Sdk.Search.ISuggestCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnSuggestCompleted (SearchError p0, IList<Suggestion>? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='SuggestCallbackExtended']"
	[Register ("com/here/sdk/search/SuggestCallbackExtended", "", "Com.Here.Sdk.Search.ISuggestCallbackExtendedInvoker")]
	public interface ISuggestCallbackExtended : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/interface[@name='SuggestCallbackExtended']/method[@name='onSuggestExtendedCompleted' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.SearchError'] and parameter[2][@type='java.util.List&lt;com.here.sdk.search.Suggestion&gt;'] and parameter[3][@type='com.here.sdk.search.ResponseDetails']]"
		[Register ("onSuggestExtendedCompleted", "(Lcom/here/sdk/search/SearchError;Ljava/util/List;Lcom/here/sdk/search/ResponseDetails;)V", "GetOnSuggestExtendedCompleted_Lcom_here_sdk_search_SearchError_Ljava_util_List_Lcom_here_sdk_search_ResponseDetails_Handler:Com.Here.Sdk.Search.ISuggestCallbackExtendedInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnSuggestExtendedCompleted (SearchError p0, IList<Suggestion>? p1, ResponseDetails? p2);
	}
}
