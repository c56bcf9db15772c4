using System;
using System.Net;

namespace WebWatcher
{
	/// <summary>
	/// Клиент для получения страниц из интернета с возможностью задавать <see cref="CookieContainer"/>
	/// </summary>
	internal class MyWebClient : WebClient
	{
		/// <summary>
		/// Хранение в памяти <see cref="CookieContainer"/>
		/// </summary>
		private CookieContainer m_container = new CookieContainer();

		/// <summary>
		/// <see cref="CookieContainer"/>, который используется при отправлении запросов
		/// </summary>
		public CookieContainer CookieContainer
		{
			get
			{
				return m_container;
			}
			set
			{
				m_container = value;
			}
		}

		/// <summary>
		/// Создание запроса с <see cref="CookieContainer"/> из m_container
		/// </summary>
		/// <param name="address">Адрес страницы, которая запрашивается</param>
		/// <returns>Возвращает запрос к ресурсу</returns>
		protected override WebRequest GetWebRequest(Uri address)
		{
			// WebClient exposes no cookie setting, so the container is attached to every request.
			// Cookies therefore persist across requests made by this client.
			WebRequest request = base.GetWebRequest(address);
			// Requests that are not HTTP are returned unchanged and carry no cookies.
			if (request is HttpWebRequest)
			{
				(request as HttpWebRequest).CookieContainer = m_container;
			}
			return request;
		}
	}
}
