// Stand-in for the runtime's client script: sends a page's Ajax events (gxajaxEvt, with the form's
// fields and the event's name) and shows the values and messages that come back; follows a
// redirect. Without it the form posts as before.
(function () {
   var script = document.currentScript, form = document.forms[0];
   var events = (script.getAttribute('data-gx-events') || '').split(',');
   if (!form || !window.fetch) return;

   function show(answer) {
      if (answer.redirect) { location.href = answer.redirect; return; }
      Object.keys(answer.values || {}).forEach(function (name) {
         var m = /^A\d+(\w+)$/.exec(name);
         if (!m) return;
         var id = m[1].toUpperCase(), control = document.getElementById(id), copy = form.querySelector('input[type=hidden][name="' + id + '"]');
         if (control) control.value = answer.values[name];
         if (copy) copy.value = answer.values[name];
      });
      var box = form.querySelector('.gx-messages');
      box.innerHTML = '';
      (answer.messages || []).forEach(function (msg) {
         var line = document.createElement('div');
         line.className = 'gx-message';
         line.setAttribute('data-att', msg.att);
         line.textContent = msg.text;
         box.appendChild(line);
      });
   }

   function send(eventName) {
      var data = new URLSearchParams(new FormData(form));
      data.set('_EventName', eventName);
      return fetch(location.pathname + '?gxajaxEvt', { method: 'POST', body: data, headers: { 'GxAjaxRequest': '1' } })
         .then(function (r) { return r.json(); }).then(show);
   }

   form.addEventListener('change', function (e) {
      if (events.indexOf('VALID_' + e.target.id) >= 0) send('VALID_' + e.target.id);
   });
   form.addEventListener('submit', function (e) {
      if (e.submitter && e.submitter.value === 'ENTER' && events.indexOf('ENTER') >= 0) {
         e.preventDefault();
         send('ENTER');
      }
   });
})();
