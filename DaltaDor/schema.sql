create table if not exists users (login text, password text);
